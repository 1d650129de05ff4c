using System;

namespace AlneVan.Entities
{

    /// <summary>
    /// Represents the method that handles the <see cref="Log.Entered"/>, 
    /// <see cref="Log.Changing"/> or <see cref="Log.Changed"/> events of a <see cref="Log"/>.
    /// </summary>
    public delegate void LogEventHandler(object sender, LogEventArgs e);
}
