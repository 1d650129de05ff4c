using System;

namespace AlneVan.Entities
{

    /// <summary>
    /// Represents the method that handles the <see cref="ProfilPerusahaan.Entered"/>, 
    /// <see cref="ProfilPerusahaan.Changing"/> or <see cref="ProfilPerusahaan.Changed"/> events of a <see cref="ProfilPerusahaan"/>.
    /// </summary>
    public delegate void ProfilPerusahaanEventHandler(object sender, ProfilPerusahaanEventArgs e);
}
