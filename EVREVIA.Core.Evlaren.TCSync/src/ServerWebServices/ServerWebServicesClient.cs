namespace EVREVIA.Core.Evlaren.TCSync.ServerWebServices {
    /// <summary>
    /// Representa un canal para la comunicación con la clase de servicio.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServerWebServicesClient : System.ServiceModel.ClientBase<IServerWebServices>, IServerWebServices {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ServerWebServicesClient" />.
        /// </summary>
        public ServerWebServicesClient() {
        }
        
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ServerWebServicesClient" />.
        /// </summary>
        /// <param name="endpointConfigurationName">Nombre de configuración en el archivo de configuración del proyecto.</param>
        public ServerWebServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ServerWebServicesClient" />.
        /// </summary>
        /// <param name="endpointConfigurationName">Nombre de configuración en el archivo de configuración del proyecto.</param>
        /// <param name="remoteAddress">Dirección del punto de conexión.</param>
        public ServerWebServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ServerWebServicesClient" />.
        /// </summary>
        /// <param name="endpointConfigurationName">Nombre de configuración en el archivo de configuración del proyecto.</param>
        /// <param name="remoteAddress">Dirección del punto de conexión.</param>
        public ServerWebServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ServerWebServicesClient" />.
        /// </summary>
        public ServerWebServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        ///     <summary>
        ///         <para>
        ///             Realiza una solicitud de login al servidor.
        ///         </para>
        ///     </summary>
        ///     <param name="sCodUsuario">
        ///         <para>
        ///             Código del usuario
        ///         </para>
        ///     </param>
        ///     <param name="sTxPassword">
        ///         <para>
        ///             Contraseña del usuario
        ///         </para>
        ///     </param>
        ///     <returns>
        ///         <para>
        ///             Retornará el código de operación el cual es 0 si es correcta,
        ///             es obligatorio comprobar que el token obtenido en el mensaje
        ///             es válido
        ///         </para>
        ///     </returns>
        public CLResponseMessageNew login(string sCodUsuario, string sTxPassword) {
            return base.Channel.login(sCodUsuario, sTxPassword);
        }
        
        /// <summary>
        /// Autentifica a un usuario de gestSalud de la aplicación Acces Mobile.
        /// </summary>
        /// <param name="sCodUsuario">Código del usuario de la aplicación gestSalud.</param>
        /// <param name="sTxPassword">Contraseña del usuario.</param>
        /// <returns>Token de conexión al servidor.</returns>
        public CLResponseMessageNew loginFromHFL(string sCodUsuario, string sTxPassword) {
            return base.Channel.loginFromHFL(sCodUsuario, sTxPassword);
        }
        
        /// <summary>
        /// Realiza una solicitud de entrada en el servidor de aplicaciones
        /// </summary>
        /// <param name="sCodLicencia">Código de la licencia con la que se solicita entrar</param>
        /// <param name="sCodUsuario">Código de usuario</param>
        /// <param name="sTxPassword">Contraseña del usuario</param>
        /// <returns>Retornará el código de operación el cual es 0 si es correcta,
        /// es obligatorio comprobar que el token obtenido en el mensaje
        /// es válido</returns>
        public CLResponseMessageNew loginEVREVIA(string sCodLicencia, string sCodUsuario, string sTxPassword) {
            return base.Channel.loginEVREVIA(sCodLicencia, sCodUsuario, sTxPassword);
        }
        
        public CLResponseMessageNew loginEVREVIAExtended(string sCodLicencia, string sCodUsuario, string sTxPassword, int pIdTipoEntidad) {
            return base.Channel.loginEVREVIAExtended(sCodLicencia, sCodUsuario, sTxPassword, pIdTipoEntidad);
        }
        
        /// <summary>
        /// Realiza una solicitud de entrada en el servidor de sincronizaciones
        /// </summary>
        /// <param name="sCodLicencia">Código de la licencia con la que se solicita entrar</param>
        /// <param name="sCodUsuario">Código de usuario</param>
        /// <param name="sTxPassword">Contraseña del usuario</param>
        /// <param name="sAplicacion">Código de la aplicación</param>
        /// <param name="sIdentificador">Identificador único de la conexión</param>
        /// <returns>Retornará el código de operación el cual es 0 si es correcta,
        /// es obligatorio comprobar que el token obtenido en el mensaje
        /// es válido</returns>
        public CLResponseMessageNew loginSyncro(string sCodLicencia, string sCodUsuario, string sTxPassword, string sAplicacion, string sIdentificador) {
            return base.Channel.loginSyncro(sCodLicencia, sCodUsuario, sTxPassword, sAplicacion, sIdentificador);
        }
        
        /// <summary>
        /// Realiza una solicitud de entrada en el servidor sin validar IP
        /// </summary>
        /// <param name="sCodLicencia">Código de la licencia con la que se solicita entrar</param>
        /// <param name="sCodUsuario">Código de usuario</param>
        /// <param name="sTxPassword">Contraseña del usuario</param>
        /// <param name="sAplicacion">Código de la aplicación</param>
        /// <param name="sIdentificador">Identificador único de la conexión</param>
        /// <returns>Retornará el código de operación el cual es 0 si es correcta,
        /// es obligatorio comprobar que el token obtenido en el mensaje
        /// es válido</returns>
        public CLResponseMessageNew loginUnrestrictedIP(string sCodLicencia, string sCodUsuario, string sTxPassword, string sAplicacion, string sIdentificador) {
            return base.Channel.loginUnrestrictedIP(sCodLicencia, sCodUsuario, sTxPassword, sAplicacion, sIdentificador);
        }
        
        /// <summary>
        /// Devuelve la fecha y hora actual en el servidor
        /// </summary>
        /// <returns>Retornará precisamente la fecha y hora actual</returns>
        public CLResponseMessageNew datetime() {
            return base.Channel.datetime();
        }
        
        /// <summary>
        /// Se realiza una operación síncrono que falla si en el servidor se ha procesado con anterioridad una del mismo
        /// Para ello debe existir una tabla de control en el servidor
        /// </summary>
        /// <param name="sInXML">Parámetro del mensaje para el servidor</param>
        /// <returns>Retornará el mensaje con el resultado</returns>
        public CLResponseMessageNew doProcessSync(CLExtOperationRequestMessageNew sInXML) {
            return base.Channel.doProcessSync(sInXML);
        }
        
        /// <summary>
        ///  Sincronización: Confirma si la trasacción se va a registrar en el servidor
        /// </summary>
        /// <param name="sInXML">Mensaje XML de petición</param>
        /// <returns>Retornará una respuesta estándar</returns>
        public CLResponseMessageNew checkSync(CLExtOperationRequestMessageNew sInXML) {
            return base.Channel.checkSync(sInXML);
        }
        
        /// <summary>
        /// Sincronización: Se realiza una operación ASínrono que falla si en el servidor se ha procesado con anterioridad una del mismo
        /// </summary>
        /// <param name="sInXML">Parámetro del mensaje para el servidor</param>
        /// <returns>Retornará el mensaje con el resultado</returns>
        public CLResponseMessageNew doProcessASync(CLExtOperationRequestMessageNew sInXML) {
            return base.Channel.doProcessASync(sInXML);
        }
        
        /// <summary>
        /// Sincronización: Se realiza una operación Por lotes
        /// </summary>
        /// <param name="sInXML">Parámetro del mensaje para el servidor</param>
        /// <returns>Retornará el mensaje con el resultado</returns>
        public CLResponseMessageNew doProcessBatch(CLExtOperationRequestMessageNew sInXML) {
            return base.Channel.doProcessBatch(sInXML);
        }
        
        /// <summary>
        ///  Recupera los mensajes generados por una operación asíncrona
        /// </summary>
        /// <param name="sInXML">Mensaje XML de entrada</param>
        /// <returns>Mensaje XML de respuesta</returns>
        public CLResponseMessageNew getASyncMessages(CLExtOperationRequestMessageNew sInXML) {
            return base.Channel.getASyncMessages(sInXML);
        }
        
        public CLResponseMessageNew getASyncMessage(CLExtOperationRequestMessageNew sInXML) {
            return base.Channel.getASyncMessage(sInXML);
        }
        
        public CLResponseMessageNew archiveAAFF(string sToken, string sCodLicencia) {
            return base.Channel.archiveAAFF(sToken, sCodLicencia);
        }
        
        public CLResponseMessageNew deleteBalance(string sToken, string sCodLicencia) {
            return base.Channel.deleteBalance(sToken, sCodLicencia);
        }
        
        /// <summary>
        /// Da como registradas las activaciones creadas a la factura con dicho UID.
        /// </summary>
        /// <param name="suidFactura">UID de la Factura.</param>
        /// <param name="sToken">Token de conexión (recibido en el login).</param>
        /// <returns>Informe de Éxitod de operación nueva.</returns>
        public CLResponseMessageNew darRegistradaUid(string suidFactura, string sToken) {
            return base.Channel.darRegistradaUid(suidFactura, sToken);
        }
        
        public CLResponseMessageNew CambiarEstadoFacturaPorUid(string suidFactura, int idNuevoEstado, string sToken) {
            return base.Channel.CambiarEstadoFacturaPorUid(suidFactura, idNuevoEstado, sToken);
        }
        
        public CLResponseMessageNew checkUID(string pidentidad, string puid, string sToken) {
            return base.Channel.checkUID(pidentidad, puid, sToken);
        }
        
        public CLResponseMessageNew getUltimaModificacionUID(string pidentidad, string puid, string sToken) {
            return base.Channel.getUltimaModificacionUID(pidentidad, puid, sToken);
        }
        
        /// <summary>
        /// Registra el acceso al puesto.
        /// </summary>
        /// <param name="idLicencia">Código de la licencia del producto usado.</param>
        /// <param name="codProducto">Código del producto usado.</param>
        /// <param name="codVersion">Código de la versión del producto usado.</param>
        /// <param name="codPuesto">Código del puesto.</param>
        /// <param name="codUsuario">Código del usuario del puesto.</param>
        /// <returns>Mensaje de confirmación.</returns>
        public CLResponseMessageNew registerAccess(string idLicencia, string codProducto, string codVersion, string codPuesto, string codUsuario) {
            return base.Channel.registerAccess(idLicencia, codProducto, codVersion, codPuesto, codUsuario);
        }
        
        /// <summary>
        /// Registra el acceso al puesto.
        /// </summary>
        /// <param name="idLicencia">Código de la licencia del producto usado.</param>
        /// <param name="codProducto">Código del producto usado.</param>
        /// <param name="codVersion">Código de la versión del producto usado.</param>
        /// <param name="codPuesto">Código del puesto.</param>
        /// <param name="codUsuario">Código del usuario del puesto.</param>
        /// <param name="codNombreMaquina">Nombre de la máquina.</param>
        /// <param name="codIP">IP del equipo.</param>
        /// <param name="codSistemaOperativo">Versión del sistema operativo.</param>
        /// <param name="blActivo">flag activo.</param>
        /// <returns>Mensaje de confirmación.</returns>
        public CLResponseMessageNew registerAccessExtended(string idLicencia, string codProducto, string codVersion, string codPuesto, string codUsuario, string codNombreMaquina, string codIP, string codSistemaOperativo, string blActivo) {
            return base.Channel.registerAccessExtended(idLicencia, codProducto, codVersion, codPuesto, codUsuario, codNombreMaquina, codIP, codSistemaOperativo, blActivo);
        }
        
        public CLResponseMessageNew isServicePaid(string sToken, string sService) {
            return base.Channel.isServicePaid(sToken, sService);
        }
        
        public CLResponseMessageNew UpdateObject(CLExtOperationRequestMessageNew pIntegration) {
            return base.Channel.UpdateObject(pIntegration);
        }
        
        public CLResponseMessageNew getVersion(string sCodAplicacion) {
            return base.Channel.getVersion(sCodAplicacion);
        }
        
        public CLResponseMessageNew getVersionFiles(string sCodAplicacion) {
            return base.Channel.getVersionFiles(sCodAplicacion);
        }
        
        public CLResponseMessageNew getVersionFile(string sCodAplicacion, string sFile) {
            return base.Channel.getVersionFile(sCodAplicacion, sFile);
        }
        
        public CLResponseMessageNew getLastSyncIdentifier(string sUidLicense, string psCodAplicacion) {
            return base.Channel.getLastSyncIdentifier(sUidLicense, psCodAplicacion);
        }
        
        /// <summary>
        /// Recupera las operaciones que el cliente tendrá que realizar (AD_HOC)
        /// </summary>
        /// <param name="psToken">Fichero de licencia convertido a Base-64</param>
        /// <param name="psApplicationType">Tipo de aplicación</param>
        /// <returns>Respuesta que contiene lista de operaciones y un estado</returns>
        public CLResponseMessageNew getOperationsToExecute(string psToken, string psApplicationType) {
            return base.Channel.getOperationsToExecute(psToken, psApplicationType);
        }
        
        public CLResponseMessageNew setResultadoOperacion(string psToken, string psOperationid, string iResultado, string psResultado) {
            return base.Channel.setResultadoOperacion(psToken, psOperationid, iResultado, psResultado);
        }

        public CLResponseMessageNew addCertificateRequest(DTOCertificateRequest pRequest) {
            return base.Channel.addCertificateRequest(pRequest);
        }
        
        public CLResponseMessageNew updateRequestStatus(string psToken, string codPeticion, string status) {
            return base.Channel.updateRequestStatus(psToken, codPeticion, status);
        }
        
        public CLResponseMessageNew updateRequestStatusExtended(string psToken, string codPeticion, string status, string reason) {
            return base.Channel.updateRequestStatusExtended(psToken, codPeticion, status, reason);
        }
        
        public CLResponseMessageNew getPendingRequests(string psToken, System.DateTime dtFechaFrom) {
            return base.Channel.getPendingRequests(psToken, dtFechaFrom);
        }
        
        public CLResponseMessageNew getPendingStateRequests(string psToken, DTOCertificateRequest[] solicitudes) {
            return base.Channel.getPendingStateRequests(psToken, solicitudes);
        }

        /// <summary>
        /// Verifica la entidad del usuario
        /// </summary>
        /// <param name="sToken">Token específico del login con el Servidor</param>
        /// <param name="uidEntidad">UID de la entidad a verificar</param>
        /// <returns>Mensaje de confirmación o error</returns>
        public CLResponseMessageNew checkEntidad(string sToken, string uidEntidad) {
            return base.Channel.checkEntidad(sToken, uidEntidad);
        }

        /// <summary>
        /// Servicio que gestiona la obtención de un TAG de una entidad
        /// </summary>
        /// <param name="sToken">Token específico del login con el Servidor</param>
        /// <param name="cif">CIF de la entidad</param>
        /// <returns>Mensaje de confirmación o error</returns>
        public CLResponseMessageNew obtainRequestCertificate(string sToken, string cif) {
            return base.Channel.obtainRequestCertificate(sToken, cif);
        }

        /// <param name="sToken">Token específico del login con el Servidor</param>
        /// <param name="cif">CIF de la entidad</param>
        /// <returns>Mensaje de confirmación o error</returns>
        public CLResponseMessageNew obtainRevocationCertificate(string sToken, string cif) {
            return base.Channel.obtainRevocationCertificate(sToken, cif);
        }
        
        public CLResponseMessageNew sendCertifiedMessage(string psToken, DtoInsertCertifiedMessage pRequest) {
            return base.Channel.sendCertifiedMessage(psToken, pRequest);
        }
        
        public CLResponseMessageNew altaSolicitud(string sToken, DtoRgpdXml oDatos) {
            return base.Channel.altaSolicitud(sToken, oDatos);
        }
        
        public CLResponseMessageNew RgpdCNVTiposDocumentos(string sToken) {
            return base.Channel.RgpdCNVTiposDocumentos(sToken);
        }
    }
}
