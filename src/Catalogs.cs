namespace HandlerException
{
    /// <summary>
    /// Values are set explicitly; changing a number changes the integer that any code storing or
    /// comparing these IDs sees.
    /// </summary>
    public enum EstadoPostAccionID
    {
        /// <summary>
        /// ID:1
        /// </summary>
        INICIO_POSTACCION = 1,
        /// <summary>
        /// ID:2
        /// </summary>
        FIN_POSTACCION = 2,
        /// <summary>
        /// ID:3
        /// </summary>
        ERROR = 3
    }
    public enum EstadoID
    {
        /// <summary>
        /// ID: 1
        /// </summary>
        TRANSFERENCIA_COMPLETADA = 1,
        /// <summary>
        /// ID: 2
        /// </summary>
        TRANSFERENCIA_FALLIDA = 2,
    }
}
