#region Using Directives

using System;
using System.Data;

using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Servise
{
	#region ConnectionScope
	///<summary>
	/// The provider and the transaction that the service calls of one thread share.
	///</summary>
	///<remarks>
	/// A service call takes the current scope's open transaction when there is one, and otherwise
	/// runs on its own (see <see cref="ValidateOrCreateTransaction(bool)"/>). To make several
	/// service calls commit together, open a scope with <see cref="CreateTransaction"/>, call
	/// <see cref="Complete"/> after the last of them, and dispose the scope:
	/// <code>
	/// using (ConnectionScope scope = ConnectionScope.CreateTransaction())
	/// {
	/// 	bankService.Save(bank);
	/// 	kategoriService.Save(kategori);
	/// 	scope.Complete();
	/// }
	/// </code>
	/// A scope disposed without Complete rolls its transaction back.
	///</remarks>
	[CLSCompliant(true)]
	public sealed class ConnectionScope : IDisposable
	{
		#region Private data
		
		/// <summary>
		/// The scope of the running thread; null until the thread first asks for one.
		/// </summary>
		[ThreadStatic]
		private static ConnectionScope current;
		
		/// <summary>
		/// The scope that was current when this one was opened, current again once this one is
		/// disposed.
		/// </summary>
		private ConnectionScope outerScope;
		
		/// <summary>
		/// The provider the open transaction of this scope belongs to.
		/// </summary>
		private NetTiersProvider dataProvider;
		
		/// <summary>
		/// The transaction of this scope, null until one is opened.
		/// </summary>
		private TransactionManager transactionManager;
		
		#endregion Private data

		#region Constructor
		
		///<summary>
		/// Creates a scope without a transaction.
		///</summary>
		private ConnectionScope()
		{
		}
		
		#endregion Constructor

		#region Properties
		
		///<summary>
		/// Gets the scope of the running thread, creating one without a transaction when the thread
		/// has none.
		///</summary>
		public static ConnectionScope Current
		{
			get
			{
				if (current == null)
					current = new ConnectionScope();
				return current;
			}
		}
		
		///<summary>
		/// Gets the provider the calls in this scope use: the provider of the open transaction,
		/// and <see cref="DataRepository.Provider"/> when there is none.
		///</summary>
		public NetTiersProvider DataProvider
		{
			get { return this.HasTransaction ? this.dataProvider : DataRepository.Provider; }
		}
		
		///<summary>
		/// Gets whether this scope has an open transaction.
		///</summary>
		public bool HasTransaction
		{
			get { return this.transactionManager != null && this.transactionManager.IsOpen; }
		}
		
		#endregion Properties

		#region Transactions
		
		///<summary>
		/// Returns the open transaction of the current scope, opening one when there is none.
		///</summary>
		///<returns>The open <see cref="TransactionManager"/> of the current scope.</returns>
		public static TransactionManager ValidateOrCreateTransaction()
		{
			return ValidateOrCreateTransaction(true);
		}
		
		///<summary>
		/// Returns the open transaction of the current scope. When there is none, opens one if
		/// <paramref name="createTransaction"/> is true, and returns null otherwise, so that the
		/// call runs without a transaction.
		///</summary>
		///<param name="createTransaction">Whether to open a transaction when the scope has none.</param>
		///<returns>The open <see cref="TransactionManager"/> of the current scope, or null.</returns>
		public static TransactionManager ValidateOrCreateTransaction(bool createTransaction)
		{
			ConnectionScope scope = Current;
			if (scope.HasTransaction)
				return scope.transactionManager;
			if (!createTransaction)
				return null;
			
			// The caller that opens the transaction ends it: a service commits it when it was not
			// in a transaction before the call, a scope from CreateTransaction in Complete.
			scope.dataProvider = DataRepository.Provider;
			scope.transactionManager = scope.dataProvider.CreateTransaction();
			scope.transactionManager.BeginTransaction(IsolationLevel.ReadCommitted);
			return scope.transactionManager;
		}
		
		///<summary>
		/// Opens a new scope with an open transaction and makes it the current scope of the thread
		/// until it is disposed.
		///</summary>
		///<returns>The new scope.</returns>
		public static ConnectionScope CreateTransaction()
		{
			ConnectionScope scope = new ConnectionScope();
			scope.outerScope = current;
			current = scope;
			ValidateOrCreateTransaction(true);
			return scope;
		}
		
		///<summary>
		/// Commits the transaction of this scope, so the service calls made in it are saved
		/// together.
		///</summary>
		///<returns>True when an open transaction was committed; false when there was none, e.g.
		/// because a failed call in the scope rolled it back.</returns>
		public bool Complete()
		{
			if (!this.HasTransaction)
				return false;
			this.transactionManager.Commit();
			return true;
		}
		
		///<summary>
		/// Rolls back the transaction of this scope when it is still open, and makes the scope that
		/// was current before this one current again.
		///</summary>
		public void Dispose()
		{
			if (this.HasTransaction)
				this.transactionManager.Rollback();
			if (current == this)
				current = this.outerScope;
		}
		
		#endregion Transactions
	}
	#endregion ConnectionScope
}
