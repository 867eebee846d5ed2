namespace EVREVIA.Core.Evlaren.TCSync.ServerWebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServerWebServices.IServerWebServices")]
    public interface IServerWebServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/login", ReplyAction="http://tempuri.org/IServerWebServices/loginResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew login(string sCodUsuario, string sTxPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/loginFromHFL", ReplyAction="http://tempuri.org/IServerWebServices/loginFromHFLResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew loginFromHFL(string sCodUsuario, string sTxPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/loginEVREVIA", ReplyAction="http://tempuri.org/IServerWebServices/loginEVREVIAResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew loginEVREVIA(string sCodLicencia, string sCodUsuario, string sTxPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/loginEVREVIAExtended", ReplyAction="http://tempuri.org/IServerWebServices/loginEVREVIAExtendedResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew loginEVREVIAExtended(string sCodLicencia, string sCodUsuario, string sTxPassword, int pIdTipoEntidad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/loginSyncro", ReplyAction="http://tempuri.org/IServerWebServices/loginSyncroResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew loginSyncro(string sCodLicencia, string sCodUsuario, string sTxPassword, string sAplicacion, string sIdentificador);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/loginUnrestrictedIP", ReplyAction="http://tempuri.org/IServerWebServices/loginUnrestrictedIPResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew loginUnrestrictedIP(string sCodLicencia, string sCodUsuario, string sTxPassword, string sAplicacion, string sIdentificador);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/datetime", ReplyAction="http://tempuri.org/IServerWebServices/datetimeResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew datetime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/doProcessSync", ReplyAction="http://tempuri.org/IServerWebServices/doProcessSyncResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew doProcessSync(EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLExtOperationRequestMessageNew sInXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/checkSync", ReplyAction="http://tempuri.org/IServerWebServices/checkSyncResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew checkSync(EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLExtOperationRequestMessageNew sInXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/doProcessASync", ReplyAction="http://tempuri.org/IServerWebServices/doProcessASyncResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew doProcessASync(EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLExtOperationRequestMessageNew sInXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/doProcessBatch", ReplyAction="http://tempuri.org/IServerWebServices/doProcessBatchResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew doProcessBatch(EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLExtOperationRequestMessageNew sInXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/getASyncMessages", ReplyAction="http://tempuri.org/IServerWebServices/getASyncMessagesResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew getASyncMessages(EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLExtOperationRequestMessageNew sInXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/getASyncMessage", ReplyAction="http://tempuri.org/IServerWebServices/getASyncMessageResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew getASyncMessage(EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLExtOperationRequestMessageNew sInXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/archiveAAFF", ReplyAction="http://tempuri.org/IServerWebServices/archiveAAFFResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew archiveAAFF(string sToken, string sCodLicencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/deleteBalance", ReplyAction="http://tempuri.org/IServerWebServices/deleteBalanceResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew deleteBalance(string sToken, string sCodLicencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/darRegistradaUid", ReplyAction="http://tempuri.org/IServerWebServices/darRegistradaUidResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew darRegistradaUid(string suidFactura, string sToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/CambiarEstadoFacturaPorUid", ReplyAction="http://tempuri.org/IServerWebServices/CambiarEstadoFacturaPorUidResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew CambiarEstadoFacturaPorUid(string suidFactura, int idNuevoEstado, string sToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/checkUID", ReplyAction="http://tempuri.org/IServerWebServices/checkUIDResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew checkUID(string pidentidad, string puid, string sToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/getUltimaModificacionUID", ReplyAction="http://tempuri.org/IServerWebServices/getUltimaModificacionUIDResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew getUltimaModificacionUID(string pidentidad, string puid, string sToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/registerAccess", ReplyAction="http://tempuri.org/IServerWebServices/registerAccessResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew registerAccess(string idLicencia, string codProducto, string codVersion, string codPuesto, string codUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/registerAccessExtended", ReplyAction="http://tempuri.org/IServerWebServices/registerAccessExtendedResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew registerAccessExtended(string idLicencia, string codProducto, string codVersion, string codPuesto, string codUsuario, string codNombreMaquina, string codIP, string codSistemaOperativo, string blActivo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/isServicePaid", ReplyAction="http://tempuri.org/IServerWebServices/isServicePaidResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew isServicePaid(string sToken, string sService);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/UpdateObject", ReplyAction="http://tempuri.org/IServerWebServices/UpdateObjectResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew UpdateObject(EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLExtOperationRequestMessageNew pIntegration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/getVersion", ReplyAction="http://tempuri.org/IServerWebServices/getVersionResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew getVersion(string sCodAplicacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/getVersionFiles", ReplyAction="http://tempuri.org/IServerWebServices/getVersionFilesResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew getVersionFiles(string sCodAplicacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/getVersionFile", ReplyAction="http://tempuri.org/IServerWebServices/getVersionFileResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew getVersionFile(string sCodAplicacion, string sFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/getLastSyncIdentifier", ReplyAction="http://tempuri.org/IServerWebServices/getLastSyncIdentifierResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew getLastSyncIdentifier(string sUidLicense, string psCodAplicacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/getOperationsToExecute", ReplyAction="http://tempuri.org/IServerWebServices/getOperationsToExecuteResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew getOperationsToExecute(string psToken, string psApplicationType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/setResultadoOperacion", ReplyAction="http://tempuri.org/IServerWebServices/setResultadoOperacionResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew setResultadoOperacion(string psToken, string psOperationid, string iResultado, string psResultado);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/addCertificateRequest", ReplyAction="http://tempuri.org/IServerWebServices/addCertificateRequestResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew addCertificateRequest(EVREVIA.Core.Evlaren.TCSync.ServerWebServices.DTOCertificateRequest pRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/updateRequestStatus", ReplyAction="http://tempuri.org/IServerWebServices/updateRequestStatusResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew updateRequestStatus(string psToken, string codPeticion, string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/updateRequestStatusExtended", ReplyAction="http://tempuri.org/IServerWebServices/updateRequestStatusExtendedResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew updateRequestStatusExtended(string psToken, string codPeticion, string status, string reason);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/getPendingRequests", ReplyAction="http://tempuri.org/IServerWebServices/getPendingRequestsResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew getPendingRequests(string psToken, System.DateTime dtFechaFrom);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/getPendingStateRequests", ReplyAction="http://tempuri.org/IServerWebServices/getPendingStateRequestsResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew getPendingStateRequests(string psToken, EVREVIA.Core.Evlaren.TCSync.ServerWebServices.DTOCertificateRequest[] solicitudes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/checkEntidad", ReplyAction="http://tempuri.org/IServerWebServices/checkEntidadResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew checkEntidad(string sToken, string uidEntidad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/obtainRequestCertificate", ReplyAction="http://tempuri.org/IServerWebServices/obtainRequestCertificateResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew obtainRequestCertificate(string sToken, string cif);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/obtainRevocationCertificate", ReplyAction="http://tempuri.org/IServerWebServices/obtainRevocationCertificateResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew obtainRevocationCertificate(string sToken, string cif);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/sendCertifiedMessage", ReplyAction="http://tempuri.org/IServerWebServices/sendCertifiedMessageResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew sendCertifiedMessage(string psToken, EVREVIA.Core.Evlaren.TCSync.ServerWebServices.DtoInsertCertifiedMessage pRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/altaSolicitud", ReplyAction="http://tempuri.org/IServerWebServices/altaSolicitudResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew altaSolicitud(string sToken, EVREVIA.Core.Evlaren.TCSync.ServerWebServices.DtoRgpdXml oDatos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServerWebServices/RgpdCNVTiposDocumentos", ReplyAction="http://tempuri.org/IServerWebServices/RgpdCNVTiposDocumentosResponse")]
        EVREVIA.Core.Evlaren.TCSync.ServerWebServices.CLResponseMessageNew RgpdCNVTiposDocumentos(string sToken);
    }
}
