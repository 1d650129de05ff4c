using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// User Entity
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class User : UserBase
    {
        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public User() { }

        #endregion
    }
}
