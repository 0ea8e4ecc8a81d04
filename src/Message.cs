/*
 * Holds close counterparts of GeneralMessage's file transfer, post-action and validation texts,
 * each with a fixed component prefix. ERROR_DATABASE_CONNECTION is the exception and has no
 * prefix. GeneralMessage's database, lookup and permission messages have no counterpart here.
 */
namespace HandlerException
{
    /// <summary>
    /// These are mutable static fields rather than constants. Their values are read at run time and
    /// any code can reassign them, unlike GeneralMessage's constants, which are copied into calling
    /// assemblies at compile time.
    /// </summary>
    public static class Message
    {
        public static string ERROR_CONFIGURACION = "StoreAndForward - Ocurrio un error en la obtención de la configuración de la terminal ";
        public static string ERROR_WRITE_FILE = "StoreAndForward -  Ocurrio un error en la escritura del archivo ";
        /// <summary>
        /// Like ERROR_CONFIGURACION, ERROR_WRITE_FILE and ERROR_READ_FILE, this text ends with a
        /// space so a file name or detail can be appended directly. ERROR_FILE_EXIST_VALIDATE ends
        /// with a colon and no space.
        /// </summary>
        public static string ERROR_WRITE_LOG_TRANSFERENCIA = "StoreAndForward - Ocurrio un error al intentar registrar en la bitácora de transferencia el archivo: ";
        /// <summary>
        /// The embedded carriage return, line feed and two tabs break the text onto a second,
        /// indented line.
        /// </summary>
        public static string ERROR_FILE_ALREADY_EXIST = "StoreAndForward - Este archivo ya fue enviado previamente de forma exitosa,\r\n\t\tse eliminará de forma automática.";
        public static string ERROR_FILE_EXIST_VALIDATE = "StoreAndForward - Ocurrio un error al intentar consultar la existencia del archivo :";
        public static string ERROR_POST_ACCION_FILE_NULL = "StoreAndForward - No existe configurado el nombre del ejecutable para realizar la postaccion. Favor de Verificarlo";
        public static string ERROR_POST_ACCION_FAILED = "StoreAndForward - Ocurrio un error al intentar ejecutar el archivo configurado en la postaccion.";
        public static string ERROR_WRITE_LOG_CONFIG_PATH = "StoreAndForward - Validacion incorrecta de los permisos de escritura en la ruta configurada por Base de datos[RutaLog].";
        public static string ERROR_WRITE_LOG_DEFAULT_CONFIG_PATH = "StoreAndForward - Validacion incorrecta de los permisos de escritura en la ruta default de la aplicación[DefaultLogFile].";
        public static string ERROR_PARAM_GET_PATH_HOST = "StoreAndForward - El parámetro GetPathHost debe ser 0 o 1, favor de verificar su configuración del Servicio Host.";
        public static string ERROR_PATH_DESTINO_NULL = "StoreAndForward - El parámetro de RutaDestino no puede ser vacio o nulo, verifique su configuración";
        public static string INFO_TRANSFERENCIA_COMPLETA = "StoreAndForward - La transferencia se realizo con éxito";
        public static string INFO_NO_POSTACCION_CONFIGURADO = "StoreAndForward - No se ejecuto ninguna PostAccion, debido que no ha sido configurada";
        public static string INFO_HOST_SERVICE_START_SUCCESS = "StoreAndForward - Validación de permiso de escritura en log de eventos correcta.";
        public static string INFO_HOST_CONFIGURATION_SUCCES = "StoreAndForward - Validación de configuración del servicio Host correcta.";
        public static string INFO_HOST_WRITE_PERMISSION_SUCCES = "StoreAndForward - Validación de permisos de escritura de servicio Host correcta.";
        public static string ERROR_READ_FILE = "StoreAndForward - Ocurrio un error al intentar leer el archivo: ";
        public static string INFO_CLIENT_SUCCESS_DEFAULT_WRITE = "StoreAndForward - Validación de permiso de escritura en la ruta predeterminada correcta.";
        public static string INFO_CLIENT_CONFIGURATION_SUCCES = "StoreAndForward - Validación de configuración de la terminal correcta.";
        public static string INFO_CLIENT_WRITE_SUCCES = "StoreAndForward - Validacion de permisos de escritura en cliente correctas.";
        public static string ERROR_DATABASE_CONNECTION = "Ocurrio un error de conectividad a la base de datos.Consulte el detalle para mayor información";
	}
}
