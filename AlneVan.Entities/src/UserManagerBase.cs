using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;

using AlneVan.Entities;

namespace AlneVan.Entities
{
	/// <summary>
	///		This is a partial class, if you need to add addional functionality then
	///		please do so in the derived 'UserManager' class.
	/// </summary>	
	/// <remarks>
	/// This class represent the base class for the 'UserManager' and 'UserManagerKey' classes.	
	/// </remarks>
	/// <seealso cref="UserManager"></seealso>
	/// <seealso cref="UserManagerKey"></seealso> 
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract partial class UserManagerBase
		: EntityBase, AlneVan.Entities.IUserManager, IEntityId<UserManagerKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// 	Constructs a new instance of the <see cref="UserManagerBase"/> class.
		/// </summary>
		public UserManagerBase()
		{			
			// The setters read and write entityData, so it must exist before any property is
			// assigned. A null backupData means no backup copy of the values has been taken yet.
			this.entityData = new UserManagerEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="UserManagerBase"/> class
		///		and assigns values.
		/// </summary>		
		/// <param name="_adminType"></param>
		/// <param name="_safeName1"></param>
		/// <param name="_safeName2"></param>
		/// <param name="_safeName3"></param>
		/// <param name="_safeName4"></param>
		/// <param name="_safeName5"></param>
		/// <param name="_safeName6"></param>
		/// <param name="_safeName7"></param>
		/// <param name="_safeName8"></param>
		/// <param name="_safeName9"></param>
		/// <param name="_safeName10"></param>
		/// <param name="_safeName11"></param>
		/// <param name="_safeName12"></param>
		/// <param name="_safeName13"></param>
		/// <param name="_safeName14"></param>
		/// <param name="_safeName15"></param>
		/// <param name="_safeName16"></param>
		/// <param name="_safeName17"></param>
		/// <param name="_safeName18"></param>
		/// <param name="_safeName19"></param>
		/// <param name="_safeName20"></param>
		/// <param name="_safeName21"></param>
		/// <param name="_safeName22"></param>
		/// <param name="_safeName23"></param>
		/// <param name="_safeName24"></param>
		/// <param name="_safeName25"></param>
		/// <param name="_safeName26"></param>
		/// <param name="_safeName27"></param>
		/// <param name="_safeName28"></param>
		/// <param name="_safeName29"></param>
		/// <param name="_safeName30"></param>
		/// <param name="_safeName31"></param>
		/// <param name="_safeName32"></param>
		/// <param name="_safeName33"></param>
		/// <param name="_safeName34"></param>
		/// <param name="_safeName35"></param>
		/// <param name="_safeName36"></param>
		/// <param name="_safeName37"></param>
		/// <param name="_safeName38"></param>
		/// <param name="_safeName39"></param>
		/// <param name="_safeName40"></param>
		/// <param name="_safeName41"></param>
		/// <param name="_safeName42"></param>
		/// <param name="_safeName43"></param>
		/// <param name="_safeName44"></param>
		/// <param name="_safeName45"></param>
		/// <param name="_safeName46"></param>
		/// <param name="_safeName47"></param>
		/// <param name="_safeName48"></param>
		/// <param name="_safeName49"></param>
		/// <param name="_safeName50"></param>
		/// <param name="_safeName51"></param>
		/// <param name="_safeName52"></param>
		/// <param name="_safeName53"></param>
		/// <param name="_safeName54"></param>
		/// <param name="_safeName55"></param>
		/// <param name="_safeName56"></param>
		/// <param name="_safeName57"></param>
		/// <param name="_safeName58"></param>
		/// <param name="_safeName59"></param>
		/// <param name="_safeName60"></param>
		/// <param name="_safeName61"></param>
		/// <param name="_safeName62"></param>
		/// <param name="_safeName63"></param>
		/// <param name="_safeName64"></param>
		/// <param name="_safeName65"></param>
		/// <param name="_safeName66"></param>
		/// <param name="_safeName67"></param>
		/// <param name="_safeName68"></param>
		/// <param name="_safeName69"></param>
		/// <param name="_safeName70"></param>
		/// <param name="_safeName71"></param>
		/// <param name="_safeName72"></param>
		/// <param name="_safeName73"></param>
		/// <param name="_safeName74"></param>
		/// <param name="_safeName75"></param>
		/// <param name="_safeName76"></param>
		/// <param name="_safeName77"></param>
		/// <param name="_safeName78"></param>
		/// <param name="_safeName79"></param>
		/// <param name="_safeName80"></param>
		/// <param name="_safeName81"></param>
		/// <param name="_safeName82"></param>
		/// <param name="_safeName83"></param>
		/// <param name="_safeName84"></param>
		/// <param name="_safeName85"></param>
		/// <param name="_safeName86"></param>
		/// <param name="_safeName87"></param>
		/// <param name="_safeName88"></param>
		/// <param name="_safeName89"></param>
		/// <param name="_safeName90"></param>
		/// <param name="_safeName91"></param>
		/// <param name="_safeName92"></param>
		/// <param name="_safeName93"></param>
		/// <param name="_safeName94"></param>
		/// <param name="_safeName95"></param>
		/// <param name="_safeName96"></param>
		/// <param name="_safeName97"></param>
		/// <param name="_safeName98"></param>
		/// <param name="_safeName99"></param>
		/// <param name="_safeName100"></param>
		public UserManagerBase(System.String _adminType, System.String _safeName1, System.String _safeName2, System.String _safeName3, System.String _safeName4, System.String _safeName5, System.String _safeName6, System.String _safeName7, System.String _safeName8, System.String _safeName9, System.String _safeName10, System.String _safeName11, System.String _safeName12, System.String _safeName13, System.String _safeName14, System.String _safeName15, System.String _safeName16, System.String _safeName17, System.String _safeName18, System.String _safeName19, System.String _safeName20, System.String _safeName21, System.String _safeName22, System.String _safeName23, System.String _safeName24, System.String _safeName25, System.String _safeName26, System.String _safeName27, System.String _safeName28, System.String _safeName29, System.String _safeName30, System.String _safeName31, System.String _safeName32, System.String _safeName33, System.String _safeName34, System.String _safeName35, System.String _safeName36, System.String _safeName37, System.String _safeName38, System.String _safeName39, System.String _safeName40, System.String _safeName41, System.String _safeName42, System.String _safeName43, System.String _safeName44, System.String _safeName45, System.String _safeName46, System.String _safeName47, System.String _safeName48, System.String _safeName49, System.String _safeName50, System.String _safeName51, System.String _safeName52, System.String _safeName53, System.String _safeName54, System.String _safeName55, System.String _safeName56, System.String _safeName57, System.String _safeName58, System.String _safeName59, System.String _safeName60, System.String _safeName61, System.String _safeName62, System.String _safeName63, System.String _safeName64, System.String _safeName65, System.String _safeName66, System.String _safeName67, System.String _safeName68, System.String _safeName69, System.String _safeName70, System.String _safeName71, System.String _safeName72, System.String _safeName73, System.String _safeName74, System.String _safeName75, System.String _safeName76, System.String _safeName77, System.String _safeName78, System.String _safeName79, System.String _safeName80, System.String _safeName81, System.String _safeName82, System.String _safeName83, System.String _safeName84, System.String _safeName85, System.String _safeName86, System.String _safeName87, System.String _safeName88, System.String _safeName89, System.String _safeName90, System.String _safeName91, System.String _safeName92, System.String _safeName93, System.String _safeName94, System.String _safeName95, System.String _safeName96, System.String _safeName97, System.String _safeName98, System.String _safeName99, System.String _safeName100)
		{
			// This must come before the assignments below, because every setter compares against
			// entityData and would throw a NullReferenceException if it were still null.
			this.entityData = new UserManagerEntityData();
			// A freshly built record starts without a backup copy.
			this.backupData = null;

			// Values go through the public setters rather than straight into entityData, so each
			// one that differs from the current value raises ColumnChanging, ColumnChanged and
			// PropertyChanged and can move the state from Unchanged to Changed. Under ordinal
			// comparison two nulls are equal, so a null argument leaves that field silent. Any
			// non-null argument counts as a change, and if the fresh object starts as Unchanged it
			// ends up Changed. AdminType is assigned first because its setter also updates the key
			// object.
			this.AdminType = _adminType;
			this.SafeName1 = _safeName1;
			this.SafeName2 = _safeName2;
			this.SafeName3 = _safeName3;
			this.SafeName4 = _safeName4;
			this.SafeName5 = _safeName5;
			this.SafeName6 = _safeName6;
			this.SafeName7 = _safeName7;
			this.SafeName8 = _safeName8;
			this.SafeName9 = _safeName9;
			this.SafeName10 = _safeName10;
			this.SafeName11 = _safeName11;
			this.SafeName12 = _safeName12;
			this.SafeName13 = _safeName13;
			this.SafeName14 = _safeName14;
			this.SafeName15 = _safeName15;
			this.SafeName16 = _safeName16;
			this.SafeName17 = _safeName17;
			this.SafeName18 = _safeName18;
			this.SafeName19 = _safeName19;
			this.SafeName20 = _safeName20;
			this.SafeName21 = _safeName21;
			this.SafeName22 = _safeName22;
			this.SafeName23 = _safeName23;
			this.SafeName24 = _safeName24;
			this.SafeName25 = _safeName25;
			this.SafeName26 = _safeName26;
			this.SafeName27 = _safeName27;
			this.SafeName28 = _safeName28;
			this.SafeName29 = _safeName29;
			this.SafeName30 = _safeName30;
			this.SafeName31 = _safeName31;
			this.SafeName32 = _safeName32;
			this.SafeName33 = _safeName33;
			this.SafeName34 = _safeName34;
			this.SafeName35 = _safeName35;
			this.SafeName36 = _safeName36;
			this.SafeName37 = _safeName37;
			this.SafeName38 = _safeName38;
			this.SafeName39 = _safeName39;
			this.SafeName40 = _safeName40;
			this.SafeName41 = _safeName41;
			this.SafeName42 = _safeName42;
			this.SafeName43 = _safeName43;
			this.SafeName44 = _safeName44;
			this.SafeName45 = _safeName45;
			this.SafeName46 = _safeName46;
			this.SafeName47 = _safeName47;
			this.SafeName48 = _safeName48;
			this.SafeName49 = _safeName49;
			this.SafeName50 = _safeName50;
			this.SafeName51 = _safeName51;
			this.SafeName52 = _safeName52;
			this.SafeName53 = _safeName53;
			this.SafeName54 = _safeName54;
			this.SafeName55 = _safeName55;
			this.SafeName56 = _safeName56;
			this.SafeName57 = _safeName57;
			this.SafeName58 = _safeName58;
			this.SafeName59 = _safeName59;
			this.SafeName60 = _safeName60;
			this.SafeName61 = _safeName61;
			this.SafeName62 = _safeName62;
			this.SafeName63 = _safeName63;
			this.SafeName64 = _safeName64;
			this.SafeName65 = _safeName65;
			this.SafeName66 = _safeName66;
			this.SafeName67 = _safeName67;
			this.SafeName68 = _safeName68;
			this.SafeName69 = _safeName69;
			this.SafeName70 = _safeName70;
			this.SafeName71 = _safeName71;
			this.SafeName72 = _safeName72;
			this.SafeName73 = _safeName73;
			this.SafeName74 = _safeName74;
			this.SafeName75 = _safeName75;
			this.SafeName76 = _safeName76;
			this.SafeName77 = _safeName77;
			this.SafeName78 = _safeName78;
			this.SafeName79 = _safeName79;
			this.SafeName80 = _safeName80;
			this.SafeName81 = _safeName81;
			this.SafeName82 = _safeName82;
			this.SafeName83 = _safeName83;
			this.SafeName84 = _safeName84;
			this.SafeName85 = _safeName85;
			this.SafeName86 = _safeName86;
			this.SafeName87 = _safeName87;
			this.SafeName88 = _safeName88;
			this.SafeName89 = _safeName89;
			this.SafeName90 = _safeName90;
			this.SafeName91 = _safeName91;
			this.SafeName92 = _safeName92;
			this.SafeName93 = _safeName93;
			this.SafeName94 = _safeName94;
			this.SafeName95 = _safeName95;
			this.SafeName96 = _safeName96;
			this.SafeName97 = _safeName97;
			this.SafeName98 = _safeName98;
			this.SafeName99 = _safeName99;
			this.SafeName100 = _safeName100;
		}

		/// <summary>
		///		Creates a new instance of the <see cref="UserManager"/> class
		///		and assigns values.
		///		<para>Returns a <see cref="UserManager"/> object.</para>
		/// </summary>		
		/// <param name="_adminType"></param>
		/// <param name="_safeName1"></param>
		/// <param name="_safeName2"></param>
		/// <param name="_safeName3"></param>
		/// <param name="_safeName4"></param>
		/// <param name="_safeName5"></param>
		/// <param name="_safeName6"></param>
		/// <param name="_safeName7"></param>
		/// <param name="_safeName8"></param>
		/// <param name="_safeName9"></param>
		/// <param name="_safeName10"></param>
		/// <param name="_safeName11"></param>
		/// <param name="_safeName12"></param>
		/// <param name="_safeName13"></param>
		/// <param name="_safeName14"></param>
		/// <param name="_safeName15"></param>
		/// <param name="_safeName16"></param>
		/// <param name="_safeName17"></param>
		/// <param name="_safeName18"></param>
		/// <param name="_safeName19"></param>
		/// <param name="_safeName20"></param>
		/// <param name="_safeName21"></param>
		/// <param name="_safeName22"></param>
		/// <param name="_safeName23"></param>
		/// <param name="_safeName24"></param>
		/// <param name="_safeName25"></param>
		/// <param name="_safeName26"></param>
		/// <param name="_safeName27"></param>
		/// <param name="_safeName28"></param>
		/// <param name="_safeName29"></param>
		/// <param name="_safeName30"></param>
		/// <param name="_safeName31"></param>
		/// <param name="_safeName32"></param>
		/// <param name="_safeName33"></param>
		/// <param name="_safeName34"></param>
		/// <param name="_safeName35"></param>
		/// <param name="_safeName36"></param>
		/// <param name="_safeName37"></param>
		/// <param name="_safeName38"></param>
		/// <param name="_safeName39"></param>
		/// <param name="_safeName40"></param>
		/// <param name="_safeName41"></param>
		/// <param name="_safeName42"></param>
		/// <param name="_safeName43"></param>
		/// <param name="_safeName44"></param>
		/// <param name="_safeName45"></param>
		/// <param name="_safeName46"></param>
		/// <param name="_safeName47"></param>
		/// <param name="_safeName48"></param>
		/// <param name="_safeName49"></param>
		/// <param name="_safeName50"></param>
		/// <param name="_safeName51"></param>
		/// <param name="_safeName52"></param>
		/// <param name="_safeName53"></param>
		/// <param name="_safeName54"></param>
		/// <param name="_safeName55"></param>
		/// <param name="_safeName56"></param>
		/// <param name="_safeName57"></param>
		/// <param name="_safeName58"></param>
		/// <param name="_safeName59"></param>
		/// <param name="_safeName60"></param>
		/// <param name="_safeName61"></param>
		/// <param name="_safeName62"></param>
		/// <param name="_safeName63"></param>
		/// <param name="_safeName64"></param>
		/// <param name="_safeName65"></param>
		/// <param name="_safeName66"></param>
		/// <param name="_safeName67"></param>
		/// <param name="_safeName68"></param>
		/// <param name="_safeName69"></param>
		/// <param name="_safeName70"></param>
		/// <param name="_safeName71"></param>
		/// <param name="_safeName72"></param>
		/// <param name="_safeName73"></param>
		/// <param name="_safeName74"></param>
		/// <param name="_safeName75"></param>
		/// <param name="_safeName76"></param>
		/// <param name="_safeName77"></param>
		/// <param name="_safeName78"></param>
		/// <param name="_safeName79"></param>
		/// <param name="_safeName80"></param>
		/// <param name="_safeName81"></param>
		/// <param name="_safeName82"></param>
		/// <param name="_safeName83"></param>
		/// <param name="_safeName84"></param>
		/// <param name="_safeName85"></param>
		/// <param name="_safeName86"></param>
		/// <param name="_safeName87"></param>
		/// <param name="_safeName88"></param>
		/// <param name="_safeName89"></param>
		/// <param name="_safeName90"></param>
		/// <param name="_safeName91"></param>
		/// <param name="_safeName92"></param>
		/// <param name="_safeName93"></param>
		/// <param name="_safeName94"></param>
		/// <param name="_safeName95"></param>
		/// <param name="_safeName96"></param>
		/// <param name="_safeName97"></param>
		/// <param name="_safeName98"></param>
		/// <param name="_safeName99"></param>
		/// <param name="_safeName100"></param>
		public static UserManager CreateUserManager(System.String _adminType, System.String _safeName1, System.String _safeName2, System.String _safeName3, System.String _safeName4, System.String _safeName5, System.String _safeName6, System.String _safeName7, System.String _safeName8, System.String _safeName9, System.String _safeName10, System.String _safeName11, System.String _safeName12, System.String _safeName13, System.String _safeName14, System.String _safeName15, System.String _safeName16, System.String _safeName17, System.String _safeName18, System.String _safeName19, System.String _safeName20, System.String _safeName21, System.String _safeName22, System.String _safeName23, System.String _safeName24, System.String _safeName25, System.String _safeName26, System.String _safeName27, System.String _safeName28, System.String _safeName29, System.String _safeName30, System.String _safeName31, System.String _safeName32, System.String _safeName33, System.String _safeName34, System.String _safeName35, System.String _safeName36, System.String _safeName37, System.String _safeName38, System.String _safeName39, System.String _safeName40, System.String _safeName41, System.String _safeName42, System.String _safeName43, System.String _safeName44, System.String _safeName45, System.String _safeName46, System.String _safeName47, System.String _safeName48, System.String _safeName49, System.String _safeName50, System.String _safeName51, System.String _safeName52, System.String _safeName53, System.String _safeName54, System.String _safeName55, System.String _safeName56, System.String _safeName57, System.String _safeName58, System.String _safeName59, System.String _safeName60, System.String _safeName61, System.String _safeName62, System.String _safeName63, System.String _safeName64, System.String _safeName65, System.String _safeName66, System.String _safeName67, System.String _safeName68, System.String _safeName69, System.String _safeName70, System.String _safeName71, System.String _safeName72, System.String _safeName73, System.String _safeName74, System.String _safeName75, System.String _safeName76, System.String _safeName77, System.String _safeName78, System.String _safeName79, System.String _safeName80, System.String _safeName81, System.String _safeName82, System.String _safeName83, System.String _safeName84, System.String _safeName85, System.String _safeName86, System.String _safeName87, System.String _safeName88, System.String _safeName89, System.String _safeName90, System.String _safeName91, System.String _safeName92, System.String _safeName93, System.String _safeName94, System.String _safeName95, System.String _safeName96, System.String _safeName97, System.String _safeName98, System.String _safeName99, System.String _safeName100)
		{
			// This builds the derived type through its parameterless constructor and then runs the
			// same public setters, so it raises the same events and state changes as the value
			// constructor. Handlers can only see these events if they were attached in the
			// UserManager constructor, because no caller can subscribe before this method returns.
			UserManager newUserManager = new UserManager();
			// AdminType is the key column, so it is set first and the key object is in step before
			// the other fields change.
			newUserManager.AdminType = _adminType;
			newUserManager.SafeName1 = _safeName1;
			newUserManager.SafeName2 = _safeName2;
			newUserManager.SafeName3 = _safeName3;
			newUserManager.SafeName4 = _safeName4;
			newUserManager.SafeName5 = _safeName5;
			newUserManager.SafeName6 = _safeName6;
			newUserManager.SafeName7 = _safeName7;
			newUserManager.SafeName8 = _safeName8;
			newUserManager.SafeName9 = _safeName9;
			newUserManager.SafeName10 = _safeName10;
			newUserManager.SafeName11 = _safeName11;
			newUserManager.SafeName12 = _safeName12;
			newUserManager.SafeName13 = _safeName13;
			newUserManager.SafeName14 = _safeName14;
			newUserManager.SafeName15 = _safeName15;
			newUserManager.SafeName16 = _safeName16;
			newUserManager.SafeName17 = _safeName17;
			newUserManager.SafeName18 = _safeName18;
			newUserManager.SafeName19 = _safeName19;
			newUserManager.SafeName20 = _safeName20;
			newUserManager.SafeName21 = _safeName21;
			newUserManager.SafeName22 = _safeName22;
			newUserManager.SafeName23 = _safeName23;
			newUserManager.SafeName24 = _safeName24;
			newUserManager.SafeName25 = _safeName25;
			newUserManager.SafeName26 = _safeName26;
			newUserManager.SafeName27 = _safeName27;
			newUserManager.SafeName28 = _safeName28;
			newUserManager.SafeName29 = _safeName29;
			newUserManager.SafeName30 = _safeName30;
			newUserManager.SafeName31 = _safeName31;
			newUserManager.SafeName32 = _safeName32;
			newUserManager.SafeName33 = _safeName33;
			newUserManager.SafeName34 = _safeName34;
			newUserManager.SafeName35 = _safeName35;
			newUserManager.SafeName36 = _safeName36;
			newUserManager.SafeName37 = _safeName37;
			newUserManager.SafeName38 = _safeName38;
			newUserManager.SafeName39 = _safeName39;
			newUserManager.SafeName40 = _safeName40;
			newUserManager.SafeName41 = _safeName41;
			newUserManager.SafeName42 = _safeName42;
			newUserManager.SafeName43 = _safeName43;
			newUserManager.SafeName44 = _safeName44;
			newUserManager.SafeName45 = _safeName45;
			newUserManager.SafeName46 = _safeName46;
			newUserManager.SafeName47 = _safeName47;
			newUserManager.SafeName48 = _safeName48;
			newUserManager.SafeName49 = _safeName49;
			newUserManager.SafeName50 = _safeName50;
			newUserManager.SafeName51 = _safeName51;
			newUserManager.SafeName52 = _safeName52;
			newUserManager.SafeName53 = _safeName53;
			newUserManager.SafeName54 = _safeName54;
			newUserManager.SafeName55 = _safeName55;
			newUserManager.SafeName56 = _safeName56;
			newUserManager.SafeName57 = _safeName57;
			newUserManager.SafeName58 = _safeName58;
			newUserManager.SafeName59 = _safeName59;
			newUserManager.SafeName60 = _safeName60;
			newUserManager.SafeName61 = _safeName61;
			newUserManager.SafeName62 = _safeName62;
			newUserManager.SafeName63 = _safeName63;
			newUserManager.SafeName64 = _safeName64;
			newUserManager.SafeName65 = _safeName65;
			newUserManager.SafeName66 = _safeName66;
			newUserManager.SafeName67 = _safeName67;
			newUserManager.SafeName68 = _safeName68;
			newUserManager.SafeName69 = _safeName69;
			newUserManager.SafeName70 = _safeName70;
			newUserManager.SafeName71 = _safeName71;
			newUserManager.SafeName72 = _safeName72;
			newUserManager.SafeName73 = _safeName73;
			newUserManager.SafeName74 = _safeName74;
			newUserManager.SafeName75 = _safeName75;
			newUserManager.SafeName76 = _safeName76;
			newUserManager.SafeName77 = _safeName77;
			newUserManager.SafeName78 = _safeName78;
			newUserManager.SafeName79 = _safeName79;
			newUserManager.SafeName80 = _safeName80;
			newUserManager.SafeName81 = _safeName81;
			newUserManager.SafeName82 = _safeName82;
			newUserManager.SafeName83 = _safeName83;
			newUserManager.SafeName84 = _safeName84;
			newUserManager.SafeName85 = _safeName85;
			newUserManager.SafeName86 = _safeName86;
			newUserManager.SafeName87 = _safeName87;
			newUserManager.SafeName88 = _safeName88;
			newUserManager.SafeName89 = _safeName89;
			newUserManager.SafeName90 = _safeName90;
			newUserManager.SafeName91 = _safeName91;
			newUserManager.SafeName92 = _safeName92;
			newUserManager.SafeName93 = _safeName93;
			newUserManager.SafeName94 = _safeName94;
			newUserManager.SafeName95 = _safeName95;
			newUserManager.SafeName96 = _safeName96;
			newUserManager.SafeName97 = _safeName97;
			newUserManager.SafeName98 = _safeName98;
			newUserManager.SafeName99 = _safeName99;
			newUserManager.SafeName100 = _safeName100;
			// The caller gets the concrete UserManager type, not the abstract base.
			return newUserManager;
		}
		
		
		
		#region Properties.
		
		#region AdminType

		/// <summary>
		///		Gets or sets the AdminType property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(true, false, false, 50)]
		public virtual System.String AdminType
		{
			// This returns the current value, not the one originally loaded. For that value, use
			// OriginalAdminType.
			get
			{
				return this.entityData.AdminType;
			}
			set
			{
				// The comparison is ordinal, so it is case-sensitive and culture-independent. For
				// example, "Admin" to "admin" counts as a change. An identical value, or null
				// replacing null, returns early with no events and no state change. Null replaced
				// by a non-null value, or the reverse, is treated as a change.
				if( System.String.Compare(this.entityData.AdminType, value, StringComparison.Ordinal) != 0 )
				{
					// ColumnChanging fires before the field is written and receives the old value.
					// Handlers that need the previous value rely on this order.
					OnColumnChanging(UserManagerColumn.AdminType, this.entityData.AdminType);

					// set the property value					
					this.entityData.AdminType = value;

					// AdminType is the primary key, as the first DataObjectField argument shows.
					// This line keeps the key object matching the stored value. It runs before
					// ColumnChanged, so handlers of that event already see the new key. The
					// SafeName setters have no equivalent line because those columns are not part
					// of the key.
					this.EntityId.AdminType = value;

					// Only an Unchanged record is promoted to Changed. Any other state is left as
					// it is, so editing a record that is already marked some other way does not
					// overwrite that mark.
					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					// ColumnChanged fires after the write and receives the new value.
					OnColumnChanged(UserManagerColumn.AdminType, this.entityData.AdminType);
					// The string has to match the property name exactly. Otherwise bound controls
					// listening through INotifyPropertyChanged will not refresh.
					OnPropertyChanged("AdminType");
				}
			}
		}
		
		/// <summary>
		///		Gets or sets the original AdminType property, meant for Key field lookup in a Web Scenario
		/// </summary>
		/// <value>The original value.</value>
		/// <remarks>
		/// Note: This property is meant for developer use. It is useful when trying to appropriately find a structure using
		/// the original Primary key for the path.
		/// </remarks>
		[Browsable( false )]
		public virtual System.String OriginalAdminType
		{
			// The AdminType setter never touches this value. After the key is edited, it still
			// holds whatever was last stored here, so a lookup can use the pre-edit key.
			get
			{
				return this.entityData.OriginalAdminType;
			}
			set
			{
				// This setter raises no events, does not update the key object and does not change
				// EntityState. Assigning it does not mark the record as modified.
				this.entityData.OriginalAdminType = value;
			}
		}
		
		#endregion
		#region SafeName1

		/// <summary>
		///		Gets or sets the SafeName1 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName1
		{
			// SafeName1 and the other SafeName properties are non-key, non-identity, nullable
			// columns with a length of 5, according to their DataObjectField attributes. The
			// setter does not check the length.
			get
			{
				return this.entityData.SafeName1;
			}
			set
			{
				// The same ordinal rule applies as for AdminType. An equal value, or null over
				// null, does nothing.
				if( System.String.Compare(this.entityData.SafeName1, value, StringComparison.Ordinal) != 0 )
				{
					// The old value is passed before the write, matching the AdminType setter's
					// event order.
					OnColumnChanging(UserManagerColumn.SafeName1, this.entityData.SafeName1);

					// set the property value					
					this.entityData.SafeName1 = value;

					// Unlike AdminType, this column is not part of the key, so changing it leaves
					// the key object untouched.
					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					// The new value is passed after the write.
					OnColumnChanged(UserManagerColumn.SafeName1, this.entityData.SafeName1);
					// The name must match the property exactly for data binding to pick up the
					// change.
					OnPropertyChanged("SafeName1");
				}
			}
		}
		
		#endregion
		#region SafeName2

		/// <summary>
		///		Gets or sets the SafeName2 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName2
		{
			get
			{
				return this.entityData.SafeName2;
			}
			set
			{
				// As with SafeName1, only a value that differs under ordinal comparison raises
				// events or changes the state.
				if( System.String.Compare(this.entityData.SafeName2, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName2, this.entityData.SafeName2);

					// set the property value					
					this.entityData.SafeName2 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName2, this.entityData.SafeName2);
					OnPropertyChanged("SafeName2");
				}
			}
		}
		
		#endregion
		#region SafeName3

		/// <summary>
		///		Gets or sets the SafeName3 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName3
		{
			get
			{
				return this.entityData.SafeName3;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName3, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName3, this.entityData.SafeName3);

					// set the property value					
					this.entityData.SafeName3 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName3, this.entityData.SafeName3);
					OnPropertyChanged("SafeName3");
				}
			}
		}
		
		#endregion
		#region SafeName4

		/// <summary>
		///		Gets or sets the SafeName4 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName4
		{
			get
			{
				return this.entityData.SafeName4;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName4, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName4, this.entityData.SafeName4);

					// set the property value					
					this.entityData.SafeName4 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName4, this.entityData.SafeName4);
					OnPropertyChanged("SafeName4");
				}
			}
		}
		
		#endregion
		#region SafeName5

		/// <summary>
		///		Gets or sets the SafeName5 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName5
		{
			get
			{
				return this.entityData.SafeName5;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName5, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName5, this.entityData.SafeName5);

					// set the property value					
					this.entityData.SafeName5 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName5, this.entityData.SafeName5);
					OnPropertyChanged("SafeName5");
				}
			}
		}
		
		#endregion
		#region SafeName6

		/// <summary>
		///		Gets or sets the SafeName6 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName6
		{
			get
			{
				return this.entityData.SafeName6;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName6, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName6, this.entityData.SafeName6);

					// set the property value					
					this.entityData.SafeName6 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName6, this.entityData.SafeName6);
					OnPropertyChanged("SafeName6");
				}
			}
		}
		
		#endregion
		#region SafeName7

		/// <summary>
		///		Gets or sets the SafeName7 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName7
		{
			get
			{
				return this.entityData.SafeName7;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName7, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName7, this.entityData.SafeName7);

					// set the property value					
					this.entityData.SafeName7 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName7, this.entityData.SafeName7);
					OnPropertyChanged("SafeName7");
				}
			}
		}
		
		#endregion
		#region SafeName8

		/// <summary>
		///		Gets or sets the SafeName8 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName8
		{
			get
			{
				return this.entityData.SafeName8;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName8, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName8, this.entityData.SafeName8);

					// set the property value					
					this.entityData.SafeName8 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName8, this.entityData.SafeName8);
					OnPropertyChanged("SafeName8");
				}
			}
		}
		
		#endregion
		#region SafeName9

		/// <summary>
		///		Gets or sets the SafeName9 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName9
		{
			get
			{
				return this.entityData.SafeName9;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName9, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName9, this.entityData.SafeName9);

					// set the property value					
					this.entityData.SafeName9 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName9, this.entityData.SafeName9);
					OnPropertyChanged("SafeName9");
				}
			}
		}
		
		#endregion
		#region SafeName10

		/// <summary>
		///		Gets or sets the SafeName10 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName10
		{
			get
			{
				return this.entityData.SafeName10;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName10, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName10, this.entityData.SafeName10);

					// set the property value					
					this.entityData.SafeName10 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName10, this.entityData.SafeName10);
					OnPropertyChanged("SafeName10");
				}
			}
		}
		
		#endregion
		#region SafeName11

		/// <summary>
		///		Gets or sets the SafeName11 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName11
		{
			get
			{
				return this.entityData.SafeName11;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName11, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName11, this.entityData.SafeName11);

					// set the property value					
					this.entityData.SafeName11 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName11, this.entityData.SafeName11);
					OnPropertyChanged("SafeName11");
				}
			}
		}
		
		#endregion
		#region SafeName12

		/// <summary>
		///		Gets or sets the SafeName12 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName12
		{
			get
			{
				return this.entityData.SafeName12;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName12, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName12, this.entityData.SafeName12);

					// set the property value					
					this.entityData.SafeName12 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName12, this.entityData.SafeName12);
					OnPropertyChanged("SafeName12");
				}
			}
		}
		
		#endregion
		#region SafeName13

		/// <summary>
		///		Gets or sets the SafeName13 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName13
		{
			get
			{
				return this.entityData.SafeName13;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName13, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName13, this.entityData.SafeName13);

					// set the property value					
					this.entityData.SafeName13 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName13, this.entityData.SafeName13);
					OnPropertyChanged("SafeName13");
				}
			}
		}
		
		#endregion
		#region SafeName14

		/// <summary>
		///		Gets or sets the SafeName14 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName14
		{
			get
			{
				return this.entityData.SafeName14;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName14, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName14, this.entityData.SafeName14);

					// set the property value					
					this.entityData.SafeName14 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName14, this.entityData.SafeName14);
					OnPropertyChanged("SafeName14");
				}
			}
		}
		
		#endregion
		#region SafeName15

		/// <summary>
		///		Gets or sets the SafeName15 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName15
		{
			get
			{
				return this.entityData.SafeName15;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName15, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName15, this.entityData.SafeName15);

					// set the property value					
					this.entityData.SafeName15 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName15, this.entityData.SafeName15);
					OnPropertyChanged("SafeName15");
				}
			}
		}
		
		#endregion
		#region SafeName16

		/// <summary>
		///		Gets or sets the SafeName16 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName16
		{
			get
			{
				return this.entityData.SafeName16;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName16, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName16, this.entityData.SafeName16);

					// set the property value					
					this.entityData.SafeName16 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName16, this.entityData.SafeName16);
					OnPropertyChanged("SafeName16");
				}
			}
		}
		
		#endregion
		#region SafeName17

		/// <summary>
		///		Gets or sets the SafeName17 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName17
		{
			get
			{
				return this.entityData.SafeName17;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName17, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName17, this.entityData.SafeName17);

					// set the property value					
					this.entityData.SafeName17 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName17, this.entityData.SafeName17);
					OnPropertyChanged("SafeName17");
				}
			}
		}
		
		#endregion
		#region SafeName18

		/// <summary>
		///		Gets or sets the SafeName18 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName18
		{
			get
			{
				return this.entityData.SafeName18;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName18, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName18, this.entityData.SafeName18);

					// set the property value					
					this.entityData.SafeName18 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName18, this.entityData.SafeName18);
					OnPropertyChanged("SafeName18");
				}
			}
		}
		
		#endregion
		#region SafeName19

		/// <summary>
		///		Gets or sets the SafeName19 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName19
		{
			get
			{
				return this.entityData.SafeName19;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName19, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName19, this.entityData.SafeName19);

					// set the property value					
					this.entityData.SafeName19 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName19, this.entityData.SafeName19);
					OnPropertyChanged("SafeName19");
				}
			}
		}
		
		#endregion
		#region SafeName20

		/// <summary>
		///		Gets or sets the SafeName20 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName20
		{
			get
			{
				return this.entityData.SafeName20;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName20, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName20, this.entityData.SafeName20);

					// set the property value					
					this.entityData.SafeName20 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName20, this.entityData.SafeName20);
					OnPropertyChanged("SafeName20");
				}
			}
		}
		
		#endregion
		#region SafeName21

		/// <summary>
		///		Gets or sets the SafeName21 property.		
		/// </summary>
		/// <value>The property value.</value>
		/// <remarks></remarks>		
		[DescriptionAttribute(@"")]		
		[Bindable(true)]
		[DataObjectField(false, false, true, 5)]
		public virtual System.String SafeName21
		{
			get
			{
				return this.entityData.SafeName21;
			}
			set
			{
				if( System.String.Compare(this.entityData.SafeName21, value, StringComparison.Ordinal) != 0 )
				{
					OnColumnChanging(UserManagerColumn.SafeName21, this.entityData.SafeName21);

					// set the property value					
					this.entityData.SafeName21 = value;

					if( this.EntityState == EntityState.Unchanged )
					{
						// Change object state to changed.
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UserManagerColumn.SafeName21, this.entityData.SafeName21);
					OnPropertyChanged("SafeName21");
				}
			}
		}
		
		#endregion
		

		#endregion
		
		#region Data Properties

		/// <summary>
		/// This holds the current column values that every getter and setter reads and writes.
		/// </summary>
		private UserManagerEntityData entityData;
		private UserManagerEntityData _originalData;

		/// <summary>
		/// NonSerialized keeps the owning list out of the serialized form of a single entity. After
		/// deserialization the field is null until the entity is placed in a list again.
		/// </summary>
		[NonSerialized]
		private TList<UserManager> parentCollection;

		/// <summary>
		/// Backup data if when the data is changed we want to
		/// put it in a temporary location first. If we are using transactions then
		/// we want to wait until the transaction is committed
		/// </summary>
		private UserManagerEntityData backupData;

		/// <summary>
		/// This key object is the one that the AdminType setter keeps in step through EntityId.
		/// </summary>
		private UserManagerKey _entityId;
		
		#endregion

		#region	Public Events
		/// <summary>
		/// The field target applies NonSerialized to the event's backing delegate, because the
		/// attribute cannot be placed on the event itself. Subscribers are therefore not serialized
		/// with the entity, and a deserialized copy starts with no handlers.
		/// </summary>
		[field: NonSerialized]
		public event UserManagerEventHandler ColumnChanging;
		/// <summary>
		/// As with ColumnChanging, handlers attached to this event are dropped when the entity is
		/// serialized.
		/// </summary>
		[field: NonSerialized]
		public event UserManagerEventHandler ColumnChanged;

		#endregion
		private string entityTrackingKey;
		/// <summary>
		/// The entity starts outside a transaction.
		/// </summary>
		private bool inTxn = false;
		
		#region IComponent Members
		/// <summary>
		/// Under the IComponent contract, a null site means the component is not hosted in a
		/// container.
		/// </summary>
		private ISite _site = null;
		#endregion
	}
}
