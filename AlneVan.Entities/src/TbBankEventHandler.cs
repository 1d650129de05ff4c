using System;

namespace AlneVan.Entities
{

    /// <summary>
    /// Represents the method that handles the <see cref="TbBank.Entered"/>, 
    /// <see cref="TbBank.Changing"/> or <see cref="TbBank.Changed"/> events of a <see cref="TbBank"/>.
    /// </summary>
    public delegate void TbBankEventHandler(object sender, TbBankEventArgs e);
}
