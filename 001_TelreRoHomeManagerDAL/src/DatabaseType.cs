namespace TelreRo.HomeManager.DAL
{
    /// <summary>
    /// Define the type of database se have
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>
        /// None means no Firebird deployment mode has been chosen.
        /// </summary>
        None,
        FirebirdEmbedded,
        FirebirdServer
    }
}
