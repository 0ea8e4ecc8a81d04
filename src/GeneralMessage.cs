/*
 * Collects user-facing Spanish messages as compile-time constants. They cover database insert,
 * update and delete errors, lookup and permission errors, and status texts for file transfer,
 * post-actions and startup validations. Entries ending in FORMAT carry composite-format
 * placeholders for string.Format.
 */
namespace HandlerException
{
	public static class GeneralMessage
	{
        /// <summary>
        /// Because these are const, their values are copied into every assembly that uses them, so
        /// a changed text reaches callers only after those callers are recompiled.
        /// </summary>
        public const string ERROR_DB_CONEXION = "Error en la conexión a la base de datos";
        public const string ERROR_DB_INSERT = "Error de Inserción: Inserción de registro fallida";
        public const string ERROR_DB_INSERT_DUPLICATED = "Error de Inserción: Registro Duplicado.";

        /// <summary>
        /// {0} takes the one argument naming the record; string.Format with "42" puts 42 at the end
        /// of the text.
        /// </summary>
        public const string ERROR_DB_INSERT_FORMAT = "Error de Inserción: No se pudo insertar el registro {0}";
        public const string ERROR_DB_INSERT_DUPLICATED_FORMAT = "Error de Inserción: Registro Duplicado {0}";
        public const string ERROR_DB_UPDATE = "Error de Actualización: Actualización de registro fallida";
        public const string ERROR_DB_UPDATE_NOT_FOUND = "Error de Actualización: No existe el registro";
        public const string ERROR_DB_UPDATE_DUPLICATED = "Error de Actualización: El registro se encuentra duplicado";
        /// <summary>
        /// Takes two arguments, placed as "{0}: {1}" after the fixed text. Both must be passed to
        /// string.Format, or it throws FormatException.
        /// </summary>
        public const string ERROR_DB_DELETE_FORMAT = "Error Borrado: Borrado de registro fallido. {0}: {1}";
        public const string ERROR_DB_DELETE_NOT_FOUND_FORMAT = "Error Borrado: El registro no existe dentro de la BD. {0}: {1}";
        /// <summary>
        /// The argument comes first, followed by the fixed rest of the sentence.
        /// </summary>
        public const string FORMAT_OBJECTNOTFOUND = "{0} no fue encontrado";
        public const string ERROR_SP_NOT_FOUND = "El procedimiento almacenado no fue encontrado.";
        public const string ERROR_PROYECT = "El proyecto no fue encontrado";
        public const string ERROR_PERMISSION_REQUEST = "No tiene permisos para ejecutar la acción solicitado";
		
		public const string ERROR_CONFIGURACION = "Ocurrió un error en la obtención de la configuración de la terminal";
		/// <summary>
		/// Ends with a space so a file name can be joined on directly.
		/// ERROR_WRITE_LOG_TRANSFERENCIA and ERROR_FILE_EXIST_VALIDATE end with a colon and no
		/// space, and ERROR_READ_FILE ends with a colon and a space.
		/// </summary>
		public const string ERROR_WRITE_FILE = "Ocurrió un error en la escritura del archivo ";
		public const string ERROR_WRITE_LOG_TRANSFERENCIA = "Ocurrió un error al intentar registrar en la bitácora de transferencia el archivo:";
		/// <summary>
		/// The embedded carriage return, line feed and two tabs move the second half of the
		/// sentence onto its own indented line.
		/// </summary>
		public const string ERROR_FILE_ALREADY_EXIST = "Este archivo ya fue enviado previamente de forma exitosa,\r\n\t\tse eliminará de forma automática.";
		public const string ERROR_FILE_EXIST_VALIDATE = "Ocurrió un error al intentar consultar la existencia del archivo:";
		public const string ERROR_POST_ACCION_FILE_NULL = "No existe configurado el nombre del ejecutable para realizar la postacción. Favor de Verificarlo";
		public const string ERROR_POST_ACCION_FAILED = "Ocurrió un error al intentar ejecutar el archivo configurado en la postacción.";
        public const string ERROR_WRITE_LOG_CONFIG_PATH = "Validación incorrecta de los permisos de escritura en la ruta configurada por Base de datos[RutaLog].";
        public const string ERROR_WRITE_LOG_DEFAULT_CONFIG_PATH = "Validación incorrecta de los permisos de escritura en la ruta default de la aplicación[DefaultLogFile].";
        public const string ERROR_PARAM_GET_PATH_HOST = "El parámetro GetPathHost debe ser 0 o 1, favor de verificar su configuración del Servicio Host.";
        public const string ERROR_PATH_DESTINO_NULL = "El parámetro de RutaDestino no puede ser vacio o nulo, verifique su configuración";
		public const string INFO_TRANSFERENCIA_COMPLETA = "La transferencia se realizo con éxito";
        public const string INFO_NO_POSTACCION_CONFIGURADO = "No se ejecuto ninguna PostAcción, debido que no ha sido configurada";
        public const string INFO_HOST_SERVICE_START_SUCCESS = "Validación de permiso de escritura en log de eventos correcta.";
        public const string INFO_HOST_CONFIGURATION_SUCCES = "Validación de configuración del servicio Host correcta.";
        public const string INFO_HOST_WRITE_PERMISSION_SUCCES = "Validación de permisos de escritura de servicio Host correcta.";
        public const string ERROR_READ_FILE = "Ocurrió un error al intentar leer el archivo: ";
        public const string INFO_CLIENT_SUCCESS_DEFAULT_WRITE = "Validación de permiso de escritura en la ruta predeterminada correcta.";
        public const string INFO_CLIENT_CONFIGURATION_SUCCES = "Validación de configuración de la terminal correcta.";
        public const string INFO_CLIENT_WRITE_SUCCES = "Validación de permisos de escritura en cliente correctas.";
        /// <summary>
        /// Unlike ERROR_DB_CONEXION, this text points the reader to the exception detail for more
        /// information.
        /// </summary>
        public const string ERROR_DATABASE_CONNECTION = "Ocurrió un error de conectividad a la base de datos. Consulte el detalle para mayor información";
	}
}
