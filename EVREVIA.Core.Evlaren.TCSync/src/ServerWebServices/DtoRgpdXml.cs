namespace EVREVIA.Core.Evlaren.TCSync.ServerWebServices {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Clase que recoge la estructura necesaria para la integración.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoRgpdXml", Namespace="http://schemas.datacontract.org/2004/07/TCPublicacionesPubl" +
        "ic.rgpd.DTO")]
    [System.SerializableAttribute()]
    public partial class DtoRgpdXml : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPPoblacionDeudorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteActividadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteAfiscalEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteAfiscalNifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteAfiscalRazonSocialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteAlumnosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCambioVigenciaContratoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCccActividadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CteCertCumplimientoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCifNifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCnaeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCodCampaniaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteColaboradorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta23Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta24Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuenta9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteCuentaCotizField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteDniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteDomicilioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteEspecificacionesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteEuros01Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteEuros01ServicioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteEuros02Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteEuros02ServicioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteFaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteFechaAnioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteFechaDiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteFechaMesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteGestorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CteLeido01Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CteLeido02Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CteLeido03Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CteLeido04Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteLugarFirmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteNumAlumnosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteNumOrdenadoresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteNumSedesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteNumSociedadesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteNumTrabajadoresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CtePlacaIconoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CtePlacaVideoVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CtePlantillaContratacion1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CtePlantillaContratacion2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CtePlantillaInicial1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CtePlantillaInicial2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CtePlantillaMediaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CtePoblacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CtePoblacionProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteRepresentanteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteRepresentanteRalroroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteRepresentanteRalroroNifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteRepresentanteTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteRepresentanteTNifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CteSegRespCivilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CteSgpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteTelefonoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CteTelefonoMovilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CteTipoAutonomoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CteTipoEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CteVigenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CursoCodigo0001Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CursoHoras2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CursoTituloCurso2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DireccionDeudorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FechaLocalidadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EVREVIA.Core.Evlaren.TCSync.ServerWebServices.DtoRgpdContrato[] LstContratosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N41200Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N41300Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N51100Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N51200Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N51300Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N51400Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N51500Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N51600Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N51700Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N51800Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N51900Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N61100Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N61200Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N61300Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N71100Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N71200Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N71300Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string N71400Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NombreDeudorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PagoRecurrenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PagoUnicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProvinciaPaisDeudorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RepresentanteNOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RepresentanteSIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S21Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S23Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string S9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idPlantillaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CPPoblacionDeudor {
            get {
                return this.CPPoblacionDeudorField;
            }
            set {
                if ((object.ReferenceEquals(this.CPPoblacionDeudorField, value) != true)) {
                    this.CPPoblacionDeudorField = value;
                    this.RaisePropertyChanged("CPPoblacionDeudor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteActividad {
            get {
                return this.CteActividadField;
            }
            set {
                if ((object.ReferenceEquals(this.CteActividadField, value) != true)) {
                    this.CteActividadField = value;
                    this.RaisePropertyChanged("CteActividad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteAfiscalEmail {
            get {
                return this.CteAfiscalEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.CteAfiscalEmailField, value) != true)) {
                    this.CteAfiscalEmailField = value;
                    this.RaisePropertyChanged("CteAfiscalEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteAfiscalNif {
            get {
                return this.CteAfiscalNifField;
            }
            set {
                if ((object.ReferenceEquals(this.CteAfiscalNifField, value) != true)) {
                    this.CteAfiscalNifField = value;
                    this.RaisePropertyChanged("CteAfiscalNif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteAfiscalRazonSocial {
            get {
                return this.CteAfiscalRazonSocialField;
            }
            set {
                if ((object.ReferenceEquals(this.CteAfiscalRazonSocialField, value) != true)) {
                    this.CteAfiscalRazonSocialField = value;
                    this.RaisePropertyChanged("CteAfiscalRazonSocial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteAlumnos {
            get {
                return this.CteAlumnosField;
            }
            set {
                if ((object.ReferenceEquals(this.CteAlumnosField, value) != true)) {
                    this.CteAlumnosField = value;
                    this.RaisePropertyChanged("CteAlumnos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCambioVigenciaContrato {
            get {
                return this.CteCambioVigenciaContratoField;
            }
            set {
                if ((object.ReferenceEquals(this.CteCambioVigenciaContratoField, value) != true)) {
                    this.CteCambioVigenciaContratoField = value;
                    this.RaisePropertyChanged("CteCambioVigenciaContrato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCccActividad {
            get {
                return this.CteCccActividadField;
            }
            set {
                if ((object.ReferenceEquals(this.CteCccActividadField, value) != true)) {
                    this.CteCccActividadField = value;
                    this.RaisePropertyChanged("CteCccActividad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CteCertCumplimiento {
            get {
                return this.CteCertCumplimientoField;
            }
            set {
                if ((this.CteCertCumplimientoField.Equals(value) != true)) {
                    this.CteCertCumplimientoField = value;
                    this.RaisePropertyChanged("CteCertCumplimiento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCifNif {
            get {
                return this.CteCifNifField;
            }
            set {
                if ((object.ReferenceEquals(this.CteCifNifField, value) != true)) {
                    this.CteCifNifField = value;
                    this.RaisePropertyChanged("CteCifNif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCnae {
            get {
                return this.CteCnaeField;
            }
            set {
                if ((object.ReferenceEquals(this.CteCnaeField, value) != true)) {
                    this.CteCnaeField = value;
                    this.RaisePropertyChanged("CteCnae");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCodCampania {
            get {
                return this.CteCodCampaniaField;
            }
            set {
                if ((object.ReferenceEquals(this.CteCodCampaniaField, value) != true)) {
                    this.CteCodCampaniaField = value;
                    this.RaisePropertyChanged("CteCodCampania");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteColaborador {
            get {
                return this.CteColaboradorField;
            }
            set {
                if ((object.ReferenceEquals(this.CteColaboradorField, value) != true)) {
                    this.CteColaboradorField = value;
                    this.RaisePropertyChanged("CteColaborador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCp {
            get {
                return this.CteCpField;
            }
            set {
                if ((object.ReferenceEquals(this.CteCpField, value) != true)) {
                    this.CteCpField = value;
                    this.RaisePropertyChanged("CteCp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta1 {
            get {
                return this.CteCuenta1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta1Field, value) != true)) {
                    this.CteCuenta1Field = value;
                    this.RaisePropertyChanged("CteCuenta1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta10 {
            get {
                return this.CteCuenta10Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta10Field, value) != true)) {
                    this.CteCuenta10Field = value;
                    this.RaisePropertyChanged("CteCuenta10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta11 {
            get {
                return this.CteCuenta11Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta11Field, value) != true)) {
                    this.CteCuenta11Field = value;
                    this.RaisePropertyChanged("CteCuenta11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta12 {
            get {
                return this.CteCuenta12Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta12Field, value) != true)) {
                    this.CteCuenta12Field = value;
                    this.RaisePropertyChanged("CteCuenta12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta13 {
            get {
                return this.CteCuenta13Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta13Field, value) != true)) {
                    this.CteCuenta13Field = value;
                    this.RaisePropertyChanged("CteCuenta13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta14 {
            get {
                return this.CteCuenta14Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta14Field, value) != true)) {
                    this.CteCuenta14Field = value;
                    this.RaisePropertyChanged("CteCuenta14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta15 {
            get {
                return this.CteCuenta15Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta15Field, value) != true)) {
                    this.CteCuenta15Field = value;
                    this.RaisePropertyChanged("CteCuenta15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta16 {
            get {
                return this.CteCuenta16Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta16Field, value) != true)) {
                    this.CteCuenta16Field = value;
                    this.RaisePropertyChanged("CteCuenta16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta17 {
            get {
                return this.CteCuenta17Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta17Field, value) != true)) {
                    this.CteCuenta17Field = value;
                    this.RaisePropertyChanged("CteCuenta17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta18 {
            get {
                return this.CteCuenta18Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta18Field, value) != true)) {
                    this.CteCuenta18Field = value;
                    this.RaisePropertyChanged("CteCuenta18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta19 {
            get {
                return this.CteCuenta19Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta19Field, value) != true)) {
                    this.CteCuenta19Field = value;
                    this.RaisePropertyChanged("CteCuenta19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta2 {
            get {
                return this.CteCuenta2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta2Field, value) != true)) {
                    this.CteCuenta2Field = value;
                    this.RaisePropertyChanged("CteCuenta2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta20 {
            get {
                return this.CteCuenta20Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta20Field, value) != true)) {
                    this.CteCuenta20Field = value;
                    this.RaisePropertyChanged("CteCuenta20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta21 {
            get {
                return this.CteCuenta21Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta21Field, value) != true)) {
                    this.CteCuenta21Field = value;
                    this.RaisePropertyChanged("CteCuenta21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta22 {
            get {
                return this.CteCuenta22Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta22Field, value) != true)) {
                    this.CteCuenta22Field = value;
                    this.RaisePropertyChanged("CteCuenta22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta23 {
            get {
                return this.CteCuenta23Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta23Field, value) != true)) {
                    this.CteCuenta23Field = value;
                    this.RaisePropertyChanged("CteCuenta23");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta24 {
            get {
                return this.CteCuenta24Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta24Field, value) != true)) {
                    this.CteCuenta24Field = value;
                    this.RaisePropertyChanged("CteCuenta24");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta3 {
            get {
                return this.CteCuenta3Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta3Field, value) != true)) {
                    this.CteCuenta3Field = value;
                    this.RaisePropertyChanged("CteCuenta3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta4 {
            get {
                return this.CteCuenta4Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta4Field, value) != true)) {
                    this.CteCuenta4Field = value;
                    this.RaisePropertyChanged("CteCuenta4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta5 {
            get {
                return this.CteCuenta5Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta5Field, value) != true)) {
                    this.CteCuenta5Field = value;
                    this.RaisePropertyChanged("CteCuenta5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta6 {
            get {
                return this.CteCuenta6Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta6Field, value) != true)) {
                    this.CteCuenta6Field = value;
                    this.RaisePropertyChanged("CteCuenta6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta7 {
            get {
                return this.CteCuenta7Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta7Field, value) != true)) {
                    this.CteCuenta7Field = value;
                    this.RaisePropertyChanged("CteCuenta7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta8 {
            get {
                return this.CteCuenta8Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta8Field, value) != true)) {
                    this.CteCuenta8Field = value;
                    this.RaisePropertyChanged("CteCuenta8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuenta9 {
            get {
                return this.CteCuenta9Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuenta9Field, value) != true)) {
                    this.CteCuenta9Field = value;
                    this.RaisePropertyChanged("CteCuenta9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteCuentaCotiz {
            get {
                return this.CteCuentaCotizField;
            }
            set {
                if ((object.ReferenceEquals(this.CteCuentaCotizField, value) != true)) {
                    this.CteCuentaCotizField = value;
                    this.RaisePropertyChanged("CteCuentaCotiz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteDni {
            get {
                return this.CteDniField;
            }
            set {
                if ((object.ReferenceEquals(this.CteDniField, value) != true)) {
                    this.CteDniField = value;
                    this.RaisePropertyChanged("CteDni");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteDomicilio {
            get {
                return this.CteDomicilioField;
            }
            set {
                if ((object.ReferenceEquals(this.CteDomicilioField, value) != true)) {
                    this.CteDomicilioField = value;
                    this.RaisePropertyChanged("CteDomicilio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteEmail {
            get {
                return this.CteEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.CteEmailField, value) != true)) {
                    this.CteEmailField = value;
                    this.RaisePropertyChanged("CteEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteEspecificaciones {
            get {
                return this.CteEspecificacionesField;
            }
            set {
                if ((object.ReferenceEquals(this.CteEspecificacionesField, value) != true)) {
                    this.CteEspecificacionesField = value;
                    this.RaisePropertyChanged("CteEspecificaciones");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteEuros01 {
            get {
                return this.CteEuros01Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteEuros01Field, value) != true)) {
                    this.CteEuros01Field = value;
                    this.RaisePropertyChanged("CteEuros01");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteEuros01Servicio {
            get {
                return this.CteEuros01ServicioField;
            }
            set {
                if ((object.ReferenceEquals(this.CteEuros01ServicioField, value) != true)) {
                    this.CteEuros01ServicioField = value;
                    this.RaisePropertyChanged("CteEuros01Servicio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteEuros02 {
            get {
                return this.CteEuros02Field;
            }
            set {
                if ((object.ReferenceEquals(this.CteEuros02Field, value) != true)) {
                    this.CteEuros02Field = value;
                    this.RaisePropertyChanged("CteEuros02");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteEuros02Servicio {
            get {
                return this.CteEuros02ServicioField;
            }
            set {
                if ((object.ReferenceEquals(this.CteEuros02ServicioField, value) != true)) {
                    this.CteEuros02ServicioField = value;
                    this.RaisePropertyChanged("CteEuros02Servicio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteFax {
            get {
                return this.CteFaxField;
            }
            set {
                if ((object.ReferenceEquals(this.CteFaxField, value) != true)) {
                    this.CteFaxField = value;
                    this.RaisePropertyChanged("CteFax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteFechaAnio {
            get {
                return this.CteFechaAnioField;
            }
            set {
                if ((object.ReferenceEquals(this.CteFechaAnioField, value) != true)) {
                    this.CteFechaAnioField = value;
                    this.RaisePropertyChanged("CteFechaAnio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteFechaDia {
            get {
                return this.CteFechaDiaField;
            }
            set {
                if ((object.ReferenceEquals(this.CteFechaDiaField, value) != true)) {
                    this.CteFechaDiaField = value;
                    this.RaisePropertyChanged("CteFechaDia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteFechaMes {
            get {
                return this.CteFechaMesField;
            }
            set {
                if ((object.ReferenceEquals(this.CteFechaMesField, value) != true)) {
                    this.CteFechaMesField = value;
                    this.RaisePropertyChanged("CteFechaMes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteGestor {
            get {
                return this.CteGestorField;
            }
            set {
                if ((object.ReferenceEquals(this.CteGestorField, value) != true)) {
                    this.CteGestorField = value;
                    this.RaisePropertyChanged("CteGestor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CteLeido01 {
            get {
                return this.CteLeido01Field;
            }
            set {
                if ((this.CteLeido01Field.Equals(value) != true)) {
                    this.CteLeido01Field = value;
                    this.RaisePropertyChanged("CteLeido01");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CteLeido02 {
            get {
                return this.CteLeido02Field;
            }
            set {
                if ((this.CteLeido02Field.Equals(value) != true)) {
                    this.CteLeido02Field = value;
                    this.RaisePropertyChanged("CteLeido02");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CteLeido03 {
            get {
                return this.CteLeido03Field;
            }
            set {
                if ((this.CteLeido03Field.Equals(value) != true)) {
                    this.CteLeido03Field = value;
                    this.RaisePropertyChanged("CteLeido03");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CteLeido04 {
            get {
                return this.CteLeido04Field;
            }
            set {
                if ((this.CteLeido04Field.Equals(value) != true)) {
                    this.CteLeido04Field = value;
                    this.RaisePropertyChanged("CteLeido04");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteLugarFirma {
            get {
                return this.CteLugarFirmaField;
            }
            set {
                if ((object.ReferenceEquals(this.CteLugarFirmaField, value) != true)) {
                    this.CteLugarFirmaField = value;
                    this.RaisePropertyChanged("CteLugarFirma");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteNombre {
            get {
                return this.CteNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.CteNombreField, value) != true)) {
                    this.CteNombreField = value;
                    this.RaisePropertyChanged("CteNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteNumAlumnos {
            get {
                return this.CteNumAlumnosField;
            }
            set {
                if ((object.ReferenceEquals(this.CteNumAlumnosField, value) != true)) {
                    this.CteNumAlumnosField = value;
                    this.RaisePropertyChanged("CteNumAlumnos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteNumOrdenadores {
            get {
                return this.CteNumOrdenadoresField;
            }
            set {
                if ((object.ReferenceEquals(this.CteNumOrdenadoresField, value) != true)) {
                    this.CteNumOrdenadoresField = value;
                    this.RaisePropertyChanged("CteNumOrdenadores");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteNumSedes {
            get {
                return this.CteNumSedesField;
            }
            set {
                if ((object.ReferenceEquals(this.CteNumSedesField, value) != true)) {
                    this.CteNumSedesField = value;
                    this.RaisePropertyChanged("CteNumSedes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteNumSociedades {
            get {
                return this.CteNumSociedadesField;
            }
            set {
                if ((object.ReferenceEquals(this.CteNumSociedadesField, value) != true)) {
                    this.CteNumSociedadesField = value;
                    this.RaisePropertyChanged("CteNumSociedades");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteNumTrabajadores {
            get {
                return this.CteNumTrabajadoresField;
            }
            set {
                if ((object.ReferenceEquals(this.CteNumTrabajadoresField, value) != true)) {
                    this.CteNumTrabajadoresField = value;
                    this.RaisePropertyChanged("CteNumTrabajadores");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CtePlacaIcono {
            get {
                return this.CtePlacaIconoField;
            }
            set {
                if ((this.CtePlacaIconoField.Equals(value) != true)) {
                    this.CtePlacaIconoField = value;
                    this.RaisePropertyChanged("CtePlacaIcono");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CtePlacaVideoV {
            get {
                return this.CtePlacaVideoVField;
            }
            set {
                if ((this.CtePlacaVideoVField.Equals(value) != true)) {
                    this.CtePlacaVideoVField = value;
                    this.RaisePropertyChanged("CtePlacaVideoV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CtePlantillaContratacion1 {
            get {
                return this.CtePlantillaContratacion1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CtePlantillaContratacion1Field, value) != true)) {
                    this.CtePlantillaContratacion1Field = value;
                    this.RaisePropertyChanged("CtePlantillaContratacion1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CtePlantillaContratacion2 {
            get {
                return this.CtePlantillaContratacion2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CtePlantillaContratacion2Field, value) != true)) {
                    this.CtePlantillaContratacion2Field = value;
                    this.RaisePropertyChanged("CtePlantillaContratacion2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CtePlantillaInicial1 {
            get {
                return this.CtePlantillaInicial1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CtePlantillaInicial1Field, value) != true)) {
                    this.CtePlantillaInicial1Field = value;
                    this.RaisePropertyChanged("CtePlantillaInicial1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CtePlantillaInicial2 {
            get {
                return this.CtePlantillaInicial2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CtePlantillaInicial2Field, value) != true)) {
                    this.CtePlantillaInicial2Field = value;
                    this.RaisePropertyChanged("CtePlantillaInicial2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CtePlantillaMedia {
            get {
                return this.CtePlantillaMediaField;
            }
            set {
                if ((object.ReferenceEquals(this.CtePlantillaMediaField, value) != true)) {
                    this.CtePlantillaMediaField = value;
                    this.RaisePropertyChanged("CtePlantillaMedia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CtePoblacion {
            get {
                return this.CtePoblacionField;
            }
            set {
                if ((object.ReferenceEquals(this.CtePoblacionField, value) != true)) {
                    this.CtePoblacionField = value;
                    this.RaisePropertyChanged("CtePoblacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CtePoblacionProvincia {
            get {
                return this.CtePoblacionProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.CtePoblacionProvinciaField, value) != true)) {
                    this.CtePoblacionProvinciaField = value;
                    this.RaisePropertyChanged("CtePoblacionProvincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteProvincia {
            get {
                return this.CteProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.CteProvinciaField, value) != true)) {
                    this.CteProvinciaField = value;
                    this.RaisePropertyChanged("CteProvincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteRepresentante {
            get {
                return this.CteRepresentanteField;
            }
            set {
                if ((object.ReferenceEquals(this.CteRepresentanteField, value) != true)) {
                    this.CteRepresentanteField = value;
                    this.RaisePropertyChanged("CteRepresentante");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteRepresentanteRalroro {
            get {
                return this.CteRepresentanteRalroroField;
            }
            set {
                if ((object.ReferenceEquals(this.CteRepresentanteRalroroField, value) != true)) {
                    this.CteRepresentanteRalroroField = value;
                    this.RaisePropertyChanged("CteRepresentanteRalroro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteRepresentanteRalroroNif {
            get {
                return this.CteRepresentanteRalroroNifField;
            }
            set {
                if ((object.ReferenceEquals(this.CteRepresentanteRalroroNifField, value) != true)) {
                    this.CteRepresentanteRalroroNifField = value;
                    this.RaisePropertyChanged("CteRepresentanteRalroroNif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteRepresentanteT {
            get {
                return this.CteRepresentanteTField;
            }
            set {
                if ((object.ReferenceEquals(this.CteRepresentanteTField, value) != true)) {
                    this.CteRepresentanteTField = value;
                    this.RaisePropertyChanged("CteRepresentanteT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteRepresentanteTNif {
            get {
                return this.CteRepresentanteTNifField;
            }
            set {
                if ((object.ReferenceEquals(this.CteRepresentanteTNifField, value) != true)) {
                    this.CteRepresentanteTNifField = value;
                    this.RaisePropertyChanged("CteRepresentanteTNif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CteSegRespCivil {
            get {
                return this.CteSegRespCivilField;
            }
            set {
                if ((this.CteSegRespCivilField.Equals(value) != true)) {
                    this.CteSegRespCivilField = value;
                    this.RaisePropertyChanged("CteSegRespCivil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CteSgp {
            get {
                return this.CteSgpField;
            }
            set {
                if ((this.CteSgpField.Equals(value) != true)) {
                    this.CteSgpField = value;
                    this.RaisePropertyChanged("CteSgp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteTelefono {
            get {
                return this.CteTelefonoField;
            }
            set {
                if ((object.ReferenceEquals(this.CteTelefonoField, value) != true)) {
                    this.CteTelefonoField = value;
                    this.RaisePropertyChanged("CteTelefono");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CteTelefonoMovil {
            get {
                return this.CteTelefonoMovilField;
            }
            set {
                if ((object.ReferenceEquals(this.CteTelefonoMovilField, value) != true)) {
                    this.CteTelefonoMovilField = value;
                    this.RaisePropertyChanged("CteTelefonoMovil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CteTipoAutonomo {
            get {
                return this.CteTipoAutonomoField;
            }
            set {
                if ((this.CteTipoAutonomoField.Equals(value) != true)) {
                    this.CteTipoAutonomoField = value;
                    this.RaisePropertyChanged("CteTipoAutonomo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CteTipoEmpresa {
            get {
                return this.CteTipoEmpresaField;
            }
            set {
                if ((this.CteTipoEmpresaField.Equals(value) != true)) {
                    this.CteTipoEmpresaField = value;
                    this.RaisePropertyChanged("CteTipoEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CteVigencia {
            get {
                return this.CteVigenciaField;
            }
            set {
                if ((this.CteVigenciaField.Equals(value) != true)) {
                    this.CteVigenciaField = value;
                    this.RaisePropertyChanged("CteVigencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CursoCodigo0001 {
            get {
                return this.CursoCodigo0001Field;
            }
            set {
                if ((object.ReferenceEquals(this.CursoCodigo0001Field, value) != true)) {
                    this.CursoCodigo0001Field = value;
                    this.RaisePropertyChanged("CursoCodigo0001");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CursoHoras2 {
            get {
                return this.CursoHoras2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CursoHoras2Field, value) != true)) {
                    this.CursoHoras2Field = value;
                    this.RaisePropertyChanged("CursoHoras2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CursoTituloCurso2 {
            get {
                return this.CursoTituloCurso2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CursoTituloCurso2Field, value) != true)) {
                    this.CursoTituloCurso2Field = value;
                    this.RaisePropertyChanged("CursoTituloCurso2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionDeudor {
            get {
                return this.DireccionDeudorField;
            }
            set {
                if ((object.ReferenceEquals(this.DireccionDeudorField, value) != true)) {
                    this.DireccionDeudorField = value;
                    this.RaisePropertyChanged("DireccionDeudor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FechaLocalidad {
            get {
                return this.FechaLocalidadField;
            }
            set {
                if ((object.ReferenceEquals(this.FechaLocalidadField, value) != true)) {
                    this.FechaLocalidadField = value;
                    this.RaisePropertyChanged("FechaLocalidad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EVREVIA.Core.Evlaren.TCSync.ServerWebServices.DtoRgpdContrato[] LstContratos {
            get {
                return this.LstContratosField;
            }
            set {
                if ((object.ReferenceEquals(this.LstContratosField, value) != true)) {
                    this.LstContratosField = value;
                    this.RaisePropertyChanged("LstContratos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N21 {
            get {
                return this.N21Field;
            }
            set {
                if ((object.ReferenceEquals(this.N21Field, value) != true)) {
                    this.N21Field = value;
                    this.RaisePropertyChanged("N21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N41200 {
            get {
                return this.N41200Field;
            }
            set {
                if ((object.ReferenceEquals(this.N41200Field, value) != true)) {
                    this.N41200Field = value;
                    this.RaisePropertyChanged("N41200");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N41300 {
            get {
                return this.N41300Field;
            }
            set {
                if ((object.ReferenceEquals(this.N41300Field, value) != true)) {
                    this.N41300Field = value;
                    this.RaisePropertyChanged("N41300");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N51100 {
            get {
                return this.N51100Field;
            }
            set {
                if ((object.ReferenceEquals(this.N51100Field, value) != true)) {
                    this.N51100Field = value;
                    this.RaisePropertyChanged("N51100");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N51200 {
            get {
                return this.N51200Field;
            }
            set {
                if ((object.ReferenceEquals(this.N51200Field, value) != true)) {
                    this.N51200Field = value;
                    this.RaisePropertyChanged("N51200");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N51300 {
            get {
                return this.N51300Field;
            }
            set {
                if ((object.ReferenceEquals(this.N51300Field, value) != true)) {
                    this.N51300Field = value;
                    this.RaisePropertyChanged("N51300");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N51400 {
            get {
                return this.N51400Field;
            }
            set {
                if ((object.ReferenceEquals(this.N51400Field, value) != true)) {
                    this.N51400Field = value;
                    this.RaisePropertyChanged("N51400");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N51500 {
            get {
                return this.N51500Field;
            }
            set {
                if ((object.ReferenceEquals(this.N51500Field, value) != true)) {
                    this.N51500Field = value;
                    this.RaisePropertyChanged("N51500");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N51600 {
            get {
                return this.N51600Field;
            }
            set {
                if ((object.ReferenceEquals(this.N51600Field, value) != true)) {
                    this.N51600Field = value;
                    this.RaisePropertyChanged("N51600");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N51700 {
            get {
                return this.N51700Field;
            }
            set {
                if ((object.ReferenceEquals(this.N51700Field, value) != true)) {
                    this.N51700Field = value;
                    this.RaisePropertyChanged("N51700");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N51800 {
            get {
                return this.N51800Field;
            }
            set {
                if ((object.ReferenceEquals(this.N51800Field, value) != true)) {
                    this.N51800Field = value;
                    this.RaisePropertyChanged("N51800");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N51900 {
            get {
                return this.N51900Field;
            }
            set {
                if ((object.ReferenceEquals(this.N51900Field, value) != true)) {
                    this.N51900Field = value;
                    this.RaisePropertyChanged("N51900");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N61100 {
            get {
                return this.N61100Field;
            }
            set {
                if ((object.ReferenceEquals(this.N61100Field, value) != true)) {
                    this.N61100Field = value;
                    this.RaisePropertyChanged("N61100");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N61200 {
            get {
                return this.N61200Field;
            }
            set {
                if ((object.ReferenceEquals(this.N61200Field, value) != true)) {
                    this.N61200Field = value;
                    this.RaisePropertyChanged("N61200");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N61300 {
            get {
                return this.N61300Field;
            }
            set {
                if ((object.ReferenceEquals(this.N61300Field, value) != true)) {
                    this.N61300Field = value;
                    this.RaisePropertyChanged("N61300");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N71100 {
            get {
                return this.N71100Field;
            }
            set {
                if ((object.ReferenceEquals(this.N71100Field, value) != true)) {
                    this.N71100Field = value;
                    this.RaisePropertyChanged("N71100");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N71200 {
            get {
                return this.N71200Field;
            }
            set {
                if ((object.ReferenceEquals(this.N71200Field, value) != true)) {
                    this.N71200Field = value;
                    this.RaisePropertyChanged("N71200");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N71300 {
            get {
                return this.N71300Field;
            }
            set {
                if ((object.ReferenceEquals(this.N71300Field, value) != true)) {
                    this.N71300Field = value;
                    this.RaisePropertyChanged("N71300");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string N71400 {
            get {
                return this.N71400Field;
            }
            set {
                if ((object.ReferenceEquals(this.N71400Field, value) != true)) {
                    this.N71400Field = value;
                    this.RaisePropertyChanged("N71400");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreDeudor {
            get {
                return this.NombreDeudorField;
            }
            set {
                if ((object.ReferenceEquals(this.NombreDeudorField, value) != true)) {
                    this.NombreDeudorField = value;
                    this.RaisePropertyChanged("NombreDeudor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PagoRecurrente {
            get {
                return this.PagoRecurrenteField;
            }
            set {
                if ((this.PagoRecurrenteField.Equals(value) != true)) {
                    this.PagoRecurrenteField = value;
                    this.RaisePropertyChanged("PagoRecurrente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PagoUnico {
            get {
                return this.PagoUnicoField;
            }
            set {
                if ((this.PagoUnicoField.Equals(value) != true)) {
                    this.PagoUnicoField = value;
                    this.RaisePropertyChanged("PagoUnico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProvinciaPaisDeudor {
            get {
                return this.ProvinciaPaisDeudorField;
            }
            set {
                if ((object.ReferenceEquals(this.ProvinciaPaisDeudorField, value) != true)) {
                    this.ProvinciaPaisDeudorField = value;
                    this.RaisePropertyChanged("ProvinciaPaisDeudor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RepresentanteNO {
            get {
                return this.RepresentanteNOField;
            }
            set {
                if ((this.RepresentanteNOField.Equals(value) != true)) {
                    this.RepresentanteNOField = value;
                    this.RaisePropertyChanged("RepresentanteNO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RepresentanteSI {
            get {
                return this.RepresentanteSIField;
            }
            set {
                if ((this.RepresentanteSIField.Equals(value) != true)) {
                    this.RepresentanteSIField = value;
                    this.RaisePropertyChanged("RepresentanteSI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S1 {
            get {
                return this.S1Field;
            }
            set {
                if ((object.ReferenceEquals(this.S1Field, value) != true)) {
                    this.S1Field = value;
                    this.RaisePropertyChanged("S1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S10 {
            get {
                return this.S10Field;
            }
            set {
                if ((object.ReferenceEquals(this.S10Field, value) != true)) {
                    this.S10Field = value;
                    this.RaisePropertyChanged("S10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S11 {
            get {
                return this.S11Field;
            }
            set {
                if ((object.ReferenceEquals(this.S11Field, value) != true)) {
                    this.S11Field = value;
                    this.RaisePropertyChanged("S11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S12 {
            get {
                return this.S12Field;
            }
            set {
                if ((object.ReferenceEquals(this.S12Field, value) != true)) {
                    this.S12Field = value;
                    this.RaisePropertyChanged("S12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S13 {
            get {
                return this.S13Field;
            }
            set {
                if ((object.ReferenceEquals(this.S13Field, value) != true)) {
                    this.S13Field = value;
                    this.RaisePropertyChanged("S13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S14 {
            get {
                return this.S14Field;
            }
            set {
                if ((object.ReferenceEquals(this.S14Field, value) != true)) {
                    this.S14Field = value;
                    this.RaisePropertyChanged("S14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S15 {
            get {
                return this.S15Field;
            }
            set {
                if ((object.ReferenceEquals(this.S15Field, value) != true)) {
                    this.S15Field = value;
                    this.RaisePropertyChanged("S15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S16 {
            get {
                return this.S16Field;
            }
            set {
                if ((object.ReferenceEquals(this.S16Field, value) != true)) {
                    this.S16Field = value;
                    this.RaisePropertyChanged("S16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S17 {
            get {
                return this.S17Field;
            }
            set {
                if ((object.ReferenceEquals(this.S17Field, value) != true)) {
                    this.S17Field = value;
                    this.RaisePropertyChanged("S17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S18 {
            get {
                return this.S18Field;
            }
            set {
                if ((object.ReferenceEquals(this.S18Field, value) != true)) {
                    this.S18Field = value;
                    this.RaisePropertyChanged("S18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S19 {
            get {
                return this.S19Field;
            }
            set {
                if ((object.ReferenceEquals(this.S19Field, value) != true)) {
                    this.S19Field = value;
                    this.RaisePropertyChanged("S19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S2 {
            get {
                return this.S2Field;
            }
            set {
                if ((object.ReferenceEquals(this.S2Field, value) != true)) {
                    this.S2Field = value;
                    this.RaisePropertyChanged("S2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S20 {
            get {
                return this.S20Field;
            }
            set {
                if ((object.ReferenceEquals(this.S20Field, value) != true)) {
                    this.S20Field = value;
                    this.RaisePropertyChanged("S20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S21 {
            get {
                return this.S21Field;
            }
            set {
                if ((object.ReferenceEquals(this.S21Field, value) != true)) {
                    this.S21Field = value;
                    this.RaisePropertyChanged("S21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S22 {
            get {
                return this.S22Field;
            }
            set {
                if ((object.ReferenceEquals(this.S22Field, value) != true)) {
                    this.S22Field = value;
                    this.RaisePropertyChanged("S22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S23 {
            get {
                return this.S23Field;
            }
            set {
                if ((object.ReferenceEquals(this.S23Field, value) != true)) {
                    this.S23Field = value;
                    this.RaisePropertyChanged("S23");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S3 {
            get {
                return this.S3Field;
            }
            set {
                if ((object.ReferenceEquals(this.S3Field, value) != true)) {
                    this.S3Field = value;
                    this.RaisePropertyChanged("S3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S4 {
            get {
                return this.S4Field;
            }
            set {
                if ((object.ReferenceEquals(this.S4Field, value) != true)) {
                    this.S4Field = value;
                    this.RaisePropertyChanged("S4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S5 {
            get {
                return this.S5Field;
            }
            set {
                if ((object.ReferenceEquals(this.S5Field, value) != true)) {
                    this.S5Field = value;
                    this.RaisePropertyChanged("S5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S6 {
            get {
                return this.S6Field;
            }
            set {
                if ((object.ReferenceEquals(this.S6Field, value) != true)) {
                    this.S6Field = value;
                    this.RaisePropertyChanged("S6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S7 {
            get {
                return this.S7Field;
            }
            set {
                if ((object.ReferenceEquals(this.S7Field, value) != true)) {
                    this.S7Field = value;
                    this.RaisePropertyChanged("S7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S8 {
            get {
                return this.S8Field;
            }
            set {
                if ((object.ReferenceEquals(this.S8Field, value) != true)) {
                    this.S8Field = value;
                    this.RaisePropertyChanged("S8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string S9 {
            get {
                return this.S9Field;
            }
            set {
                if ((object.ReferenceEquals(this.S9Field, value) != true)) {
                    this.S9Field = value;
                    this.RaisePropertyChanged("S9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string idPlantilla {
            get {
                return this.idPlantillaField;
            }
            set {
                if ((object.ReferenceEquals(this.idPlantillaField, value) != true)) {
                    this.idPlantillaField = value;
                    this.RaisePropertyChanged("idPlantilla");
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
