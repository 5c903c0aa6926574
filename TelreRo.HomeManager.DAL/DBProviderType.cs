using System;

namespace TelreRo.HomeManager.DAL
{
    /// <summary>
    /// Enum of Database Provider
    /// </summary>
    public enum DBProviderType
    {
        /// <summary>
        /// Database providers the data layer can target.
        /// </summary>
        SqlServer,
        Oracle,
        Firebird
    }
}
