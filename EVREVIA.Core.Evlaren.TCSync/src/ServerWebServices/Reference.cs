namespace EVREVIA.Core.Evlaren.TCSync.ServerWebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOCertificateRequest", Namespace="http://schemas.datacontract.org/2004/07/TCNotificacionesPublic.DTO")]
    public partial class DTOCertificateRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CIFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocalizadorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dtAltaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dtModificacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dtUltimaModificacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idEstadoTicketField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idSubTipoTicketField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idTipoSolicitudField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DTOCertificateRequest.DTOCertificateRecuestDocument[] lstDocumentosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txDatosAdicionalesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txDatosAdicionalesExternosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txDescripcionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txTituloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string uidTicketField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CIF {
            get {
                return this.CIFField;
            }
            set {
                if ((object.ReferenceEquals(this.CIFField, value) != true)) {
                    this.CIFField = value;
                    this.RaisePropertyChanged("CIF");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Localizador {
            get {
                return this.LocalizadorField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalizadorField, value) != true)) {
                    this.LocalizadorField = value;
                    this.RaisePropertyChanged("Localizador");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dtAlta {
            get {
                return this.dtAltaField;
            }
            set {
                if ((this.dtAltaField.Equals(value) != true)) {
                    this.dtAltaField = value;
                    this.RaisePropertyChanged("dtAlta");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dtModificacion {
            get {
                return this.dtModificacionField;
            }
            set {
                if ((this.dtModificacionField.Equals(value) != true)) {
                    this.dtModificacionField = value;
                    this.RaisePropertyChanged("dtModificacion");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dtUltimaModificacion {
            get {
                return this.dtUltimaModificacionField;
            }
            set {
                if ((this.dtUltimaModificacionField.Equals(value) != true)) {
                    this.dtUltimaModificacionField = value;
                    this.RaisePropertyChanged("dtUltimaModificacion");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string idEstadoTicket {
            get {
                return this.idEstadoTicketField;
            }
            set {
                if ((object.ReferenceEquals(this.idEstadoTicketField, value) != true)) {
                    this.idEstadoTicketField = value;
                    this.RaisePropertyChanged("idEstadoTicket");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string idSubTipoTicket {
            get {
                return this.idSubTipoTicketField;
            }
            set {
                if ((object.ReferenceEquals(this.idSubTipoTicketField, value) != true)) {
                    this.idSubTipoTicketField = value;
                    this.RaisePropertyChanged("idSubTipoTicket");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string idTipoSolicitud {
            get {
                return this.idTipoSolicitudField;
            }
            set {
                if ((object.ReferenceEquals(this.idTipoSolicitudField, value) != true)) {
                    this.idTipoSolicitudField = value;
                    this.RaisePropertyChanged("idTipoSolicitud");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DTOCertificateRequest.DTOCertificateRecuestDocument[] lstDocumentos {
            get {
                return this.lstDocumentosField;
            }
            set {
                if ((object.ReferenceEquals(this.lstDocumentosField, value) != true)) {
                    this.lstDocumentosField = value;
                    this.RaisePropertyChanged("lstDocumentos");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string token {
            get {
                return this.tokenField;
            }
            set {
                if ((object.ReferenceEquals(this.tokenField, value) != true)) {
                    this.tokenField = value;
                    this.RaisePropertyChanged("token");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txDatosAdicionales {
            get {
                return this.txDatosAdicionalesField;
            }
            set {
                if ((object.ReferenceEquals(this.txDatosAdicionalesField, value) != true)) {
                    this.txDatosAdicionalesField = value;
                    this.RaisePropertyChanged("txDatosAdicionales");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txDatosAdicionalesExternos {
            get {
                return this.txDatosAdicionalesExternosField;
            }
            set {
                if ((object.ReferenceEquals(this.txDatosAdicionalesExternosField, value) != true)) {
                    this.txDatosAdicionalesExternosField = value;
                    this.RaisePropertyChanged("txDatosAdicionalesExternos");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txDescripcion {
            get {
                return this.txDescripcionField;
            }
            set {
                if ((object.ReferenceEquals(this.txDescripcionField, value) != true)) {
                    this.txDescripcionField = value;
                    this.RaisePropertyChanged("txDescripcion");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txTitulo {
            get {
                return this.txTituloField;
            }
            set {
                if ((object.ReferenceEquals(this.txTituloField, value) != true)) {
                    this.txTituloField = value;
                    this.RaisePropertyChanged("txTitulo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uidTicket {
            get {
                return this.uidTicketField;
            }
            set {
                if ((object.ReferenceEquals(this.uidTicketField, value) != true)) {
                    this.uidTicketField = value;
                    this.RaisePropertyChanged("uidTicket");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="DTOCertificateRequest.DTOCertificateRecuestDocument", Namespace="http://schemas.datacontract.org/2004/07/TCNotificacionesPublic.DTO")]
        public partial class DTOCertificateRecuestDocument : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string idTipoDocumentoField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string mdDocumentoBase64Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string txContentTypeField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string idTipoDocumento {
                get {
                    return this.idTipoDocumentoField;
                }
                set {
                    if ((object.ReferenceEquals(this.idTipoDocumentoField, value) != true)) {
                        this.idTipoDocumentoField = value;
                        this.RaisePropertyChanged("idTipoDocumento");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string mdDocumentoBase64 {
                get {
                    return this.mdDocumentoBase64Field;
                }
                set {
                    if ((object.ReferenceEquals(this.mdDocumentoBase64Field, value) != true)) {
                        this.mdDocumentoBase64Field = value;
                        this.RaisePropertyChanged("mdDocumentoBase64");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string txContentType {
                get {
                    return this.txContentTypeField;
                }
                set {
                    if ((object.ReferenceEquals(this.txContentTypeField, value) != true)) {
                        this.txContentTypeField = value;
                        this.RaisePropertyChanged("txContentType");
                    }
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoInsertCertifiedMessage", Namespace="http://schemas.datacontract.org/2004/07/TcCertifiedMessagesPublic.Tc.Entities.Dto")]
    public partial class DtoInsertCertifiedMessage : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool blNoRequierePinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool blRechazableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool blRequiereFirmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool blRestarCreditosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dtFechaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idEstadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idGestorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long idMensajeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idPerfilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DTContratoDocumentoRequest[] lstAttachmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DtoInsertMessageReceivers[] lstReceiversField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txAsuntoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txMensajeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool blNoRequierePin {
            get {
                return this.blNoRequierePinField;
            }
            set {
                if ((this.blNoRequierePinField.Equals(value) != true)) {
                    this.blNoRequierePinField = value;
                    this.RaisePropertyChanged("blNoRequierePin");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool blRechazable {
            get {
                return this.blRechazableField;
            }
            set {
                if ((this.blRechazableField.Equals(value) != true)) {
                    this.blRechazableField = value;
                    this.RaisePropertyChanged("blRechazable");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool blRequiereFirma {
            get {
                return this.blRequiereFirmaField;
            }
            set {
                if ((this.blRequiereFirmaField.Equals(value) != true)) {
                    this.blRequiereFirmaField = value;
                    this.RaisePropertyChanged("blRequiereFirma");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool blRestarCreditos {
            get {
                return this.blRestarCreditosField;
            }
            set {
                if ((this.blRestarCreditosField.Equals(value) != true)) {
                    this.blRestarCreditosField = value;
                    this.RaisePropertyChanged("blRestarCreditos");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dtFecha {
            get {
                return this.dtFechaField;
            }
            set {
                if ((this.dtFechaField.Equals(value) != true)) {
                    this.dtFechaField = value;
                    this.RaisePropertyChanged("dtFecha");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string idEstado {
            get {
                return this.idEstadoField;
            }
            set {
                if ((object.ReferenceEquals(this.idEstadoField, value) != true)) {
                    this.idEstadoField = value;
                    this.RaisePropertyChanged("idEstado");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idGestor {
            get {
                return this.idGestorField;
            }
            set {
                if ((this.idGestorField.Equals(value) != true)) {
                    this.idGestorField = value;
                    this.RaisePropertyChanged("idGestor");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long idMensaje {
            get {
                return this.idMensajeField;
            }
            set {
                if ((this.idMensajeField.Equals(value) != true)) {
                    this.idMensajeField = value;
                    this.RaisePropertyChanged("idMensaje");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idPerfil {
            get {
                return this.idPerfilField;
            }
            set {
                if ((this.idPerfilField.Equals(value) != true)) {
                    this.idPerfilField = value;
                    this.RaisePropertyChanged("idPerfil");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DTContratoDocumentoRequest[] lstAttachments {
            get {
                return this.lstAttachmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.lstAttachmentsField, value) != true)) {
                    this.lstAttachmentsField = value;
                    this.RaisePropertyChanged("lstAttachments");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DtoInsertMessageReceivers[] lstReceivers {
            get {
                return this.lstReceiversField;
            }
            set {
                if ((object.ReferenceEquals(this.lstReceiversField, value) != true)) {
                    this.lstReceiversField = value;
                    this.RaisePropertyChanged("lstReceivers");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txAsunto {
            get {
                return this.txAsuntoField;
            }
            set {
                if ((object.ReferenceEquals(this.txAsuntoField, value) != true)) {
                    this.txAsuntoField = value;
                    this.RaisePropertyChanged("txAsunto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txMensaje {
            get {
                return this.txMensajeField;
            }
            set {
                if ((object.ReferenceEquals(this.txMensajeField, value) != true)) {
                    this.txMensajeField = value;
                    this.RaisePropertyChanged("txMensaje");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTContratoDocumentoRequest", Namespace="http://schemas.datacontract.org/2004/07/IESACSEntities.bl.entities.dto.Prov" +
        "eedores")]
    public partial class DTContratoDocumentoRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codVerificacionDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdDocumentoBase64Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txContentTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txNombreDocumentoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codVerificacionDocumento {
            get {
                return this.codVerificacionDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.codVerificacionDocumentoField, value) != true)) {
                    this.codVerificacionDocumentoField = value;
                    this.RaisePropertyChanged("codVerificacionDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string idDocumento {
            get {
                return this.idDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.idDocumentoField, value) != true)) {
                    this.idDocumentoField = value;
                    this.RaisePropertyChanged("idDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mdDocumento {
            get {
                return this.mdDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.mdDocumentoField, value) != true)) {
                    this.mdDocumentoField = value;
                    this.RaisePropertyChanged("mdDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mdDocumentoBase64 {
            get {
                return this.mdDocumentoBase64Field;
            }
            set {
                if ((object.ReferenceEquals(this.mdDocumentoBase64Field, value) != true)) {
                    this.mdDocumentoBase64Field = value;
                    this.RaisePropertyChanged("mdDocumentoBase64");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txContentType {
            get {
                return this.txContentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.txContentTypeField, value) != true)) {
                    this.txContentTypeField = value;
                    this.RaisePropertyChanged("txContentType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txNombreDocumento {
            get {
                return this.txNombreDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.txNombreDocumentoField, value) != true)) {
                    this.txNombreDocumentoField = value;
                    this.RaisePropertyChanged("txNombreDocumento");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoInsertMessageReceivers", Namespace="http://schemas.datacontract.org/2004/07/TcMessagesPublic.Tc.Entities.Dto")]
    public partial class DtoInsertMessageReceivers : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codServicioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dtCompletadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dtInternoPrimarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dtInternoSecundarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long idDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short idEstadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long idMensajeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> idTipoDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idTipoEmisorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DTOParamsMessage[] lstParamsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txMovilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txNombreDestinatarioField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codServicio {
            get {
                return this.codServicioField;
            }
            set {
                if ((object.ReferenceEquals(this.codServicioField, value) != true)) {
                    this.codServicioField = value;
                    this.RaisePropertyChanged("codServicio");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dtCompletado {
            get {
                return this.dtCompletadoField;
            }
            set {
                if ((this.dtCompletadoField.Equals(value) != true)) {
                    this.dtCompletadoField = value;
                    this.RaisePropertyChanged("dtCompletado");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dtInternoPrimario {
            get {
                return this.dtInternoPrimarioField;
            }
            set {
                if ((this.dtInternoPrimarioField.Equals(value) != true)) {
                    this.dtInternoPrimarioField = value;
                    this.RaisePropertyChanged("dtInternoPrimario");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dtInternoSecundario {
            get {
                return this.dtInternoSecundarioField;
            }
            set {
                if ((this.dtInternoSecundarioField.Equals(value) != true)) {
                    this.dtInternoSecundarioField = value;
                    this.RaisePropertyChanged("dtInternoSecundario");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long idDestinatario {
            get {
                return this.idDestinatarioField;
            }
            set {
                if ((this.idDestinatarioField.Equals(value) != true)) {
                    this.idDestinatarioField = value;
                    this.RaisePropertyChanged("idDestinatario");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short idEstado {
            get {
                return this.idEstadoField;
            }
            set {
                if ((this.idEstadoField.Equals(value) != true)) {
                    this.idEstadoField = value;
                    this.RaisePropertyChanged("idEstado");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long idMensaje {
            get {
                return this.idMensajeField;
            }
            set {
                if ((this.idMensajeField.Equals(value) != true)) {
                    this.idMensajeField = value;
                    this.RaisePropertyChanged("idMensaje");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idTipoDestinatario {
            get {
                return this.idTipoDestinatarioField;
            }
            set {
                if ((this.idTipoDestinatarioField.Equals(value) != true)) {
                    this.idTipoDestinatarioField = value;
                    this.RaisePropertyChanged("idTipoDestinatario");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idTipoEmisor {
            get {
                return this.idTipoEmisorField;
            }
            set {
                if ((this.idTipoEmisorField.Equals(value) != true)) {
                    this.idTipoEmisorField = value;
                    this.RaisePropertyChanged("idTipoEmisor");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DTOParamsMessage[] lstParams {
            get {
                return this.lstParamsField;
            }
            set {
                if ((object.ReferenceEquals(this.lstParamsField, value) != true)) {
                    this.lstParamsField = value;
                    this.RaisePropertyChanged("lstParams");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txEmail {
            get {
                return this.txEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.txEmailField, value) != true)) {
                    this.txEmailField = value;
                    this.RaisePropertyChanged("txEmail");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txLog {
            get {
                return this.txLogField;
            }
            set {
                if ((object.ReferenceEquals(this.txLogField, value) != true)) {
                    this.txLogField = value;
                    this.RaisePropertyChanged("txLog");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txMovil {
            get {
                return this.txMovilField;
            }
            set {
                if ((object.ReferenceEquals(this.txMovilField, value) != true)) {
                    this.txMovilField = value;
                    this.RaisePropertyChanged("txMovil");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string txNombreDestinatario {
            get {
                return this.txNombreDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.txNombreDestinatarioField, value) != true)) {
                    this.txNombreDestinatarioField = value;
                    this.RaisePropertyChanged("txNombreDestinatario");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
