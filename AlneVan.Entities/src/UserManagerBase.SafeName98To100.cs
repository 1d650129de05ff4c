/*
 * Exposes three nullable string columns of the user manager entity as bindable properties over the
 * shared entityData object. Each setter returns early on an equal value; otherwise it raises a
 * column-changing notice with the old value, stores the new one, marks an unchanged entity as
 * changed, then raises column-changed and property-changed notices.
 */
#region Using Directives
using System.Data;
using System.Data.SqlClient;

using System.ComponentModel;

using AlneVan.Entities;
using System.Xml.Serialization;
#endregion


namespace AlneVan.Entities
{
	#region UserManagerBase
	/// <summary>
	/// This class is the base class for any <see cref="UserManagerBase"/> implementation.
	/// It exposes properties for each column in the database table its mapped to. 
	/// </summary>
	public abstract partial class UserManagerBase : EntityBase, IUserManager, IEntityId<UserManagerKey>
	{
		#region Properties	
		/// <summary>
		/// Declares the column as not a key, not an identity, nullable and five characters long.
		/// </summary>
		[DataObjectField(false,false,true,5)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string SafeName98
		{
			
				get { return entityData.SafeName98; }
	
					set
					{
						// String equality compares contents, so reassigning the same text raises
						// no events and leaves EntityState alone.
						if (entityData.SafeName98 == value)
							return;

						OnColumnChanging(UserManagerColumn.SafeName98, entityData.SafeName98);
						entityData.SafeName98 = value;
						// Only Unchanged is promoted, so any other state is kept.
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
						OnColumnChanged(UserManagerColumn.SafeName98, entityData.SafeName98);
						OnPropertyChanged("SafeName98");
					}
		}  
		
		[DataObjectField(false,false,true,5)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string SafeName99
		{
			
				get { return entityData.SafeName99; }
	
					set
					{
						if (entityData.SafeName99 == value)
							return;

						OnColumnChanging(UserManagerColumn.SafeName99, entityData.SafeName99);
						entityData.SafeName99 = value;
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
						// Read after the assignment, so handlers receive the new value.
						OnColumnChanged(UserManagerColumn.SafeName99, entityData.SafeName99);
						OnPropertyChanged("SafeName99");
					}
		}  
		
		[DataObjectField(false,false,true,5)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string SafeName100
		{
			
				get { return entityData.SafeName100; }
	
					set
					{
						// Null assigned over null also returns here, without notices.
						if (entityData.SafeName100 == value)
							return;

						OnColumnChanging(UserManagerColumn.SafeName100, entityData.SafeName100);
						entityData.SafeName100 = value;
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
						OnColumnChanged(UserManagerColumn.SafeName100, entityData.SafeName100);
						OnPropertyChanged("SafeName100");
					}
		}  
		#endregion	

	}//End of class
	#endregion
}
