namespace EVREVIA.Core.Evlaren.TCSync.ServerWebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoRgpdAlumno", Namespace="http://schemas.datacontract.org/2004/07/TCPublicacionesPublic.rgpd.DTO")]
    public partial class DtoRgpdAlumno : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_categoria_1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_categoria_2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_categoria_3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_categoria_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_categoria_5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_estudios_1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_estudios_10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_estudios_2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_estudios_3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_estudios_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_estudios_5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_estudios_6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_estudios_7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_estudios_8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_estudios_9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm01_grupo_9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm30DiasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Alm60DiasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmApellido1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmApellido2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmAutorizDNIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmAutorizNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmAutorizRepresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmAutorizRepresCIFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AlmDiscapacitadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmDniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmFechaNacField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmMovilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmPuestoTrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlmSegSocialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AlmVictimaTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AlmVictimaVField;
        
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
        public bool Alm01_categoria_1 {
            get {
                return this.Alm01_categoria_1Field;
            }
            set {
                if ((this.Alm01_categoria_1Field.Equals(value) != true)) {
                    this.Alm01_categoria_1Field = value;
                    this.RaisePropertyChanged("Alm01_categoria_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_categoria_2 {
            get {
                return this.Alm01_categoria_2Field;
            }
            set {
                if ((this.Alm01_categoria_2Field.Equals(value) != true)) {
                    this.Alm01_categoria_2Field = value;
                    this.RaisePropertyChanged("Alm01_categoria_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_categoria_3 {
            get {
                return this.Alm01_categoria_3Field;
            }
            set {
                if ((this.Alm01_categoria_3Field.Equals(value) != true)) {
                    this.Alm01_categoria_3Field = value;
                    this.RaisePropertyChanged("Alm01_categoria_3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_categoria_4 {
            get {
                return this.Alm01_categoria_4Field;
            }
            set {
                if ((this.Alm01_categoria_4Field.Equals(value) != true)) {
                    this.Alm01_categoria_4Field = value;
                    this.RaisePropertyChanged("Alm01_categoria_4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_categoria_5 {
            get {
                return this.Alm01_categoria_5Field;
            }
            set {
                if ((this.Alm01_categoria_5Field.Equals(value) != true)) {
                    this.Alm01_categoria_5Field = value;
                    this.RaisePropertyChanged("Alm01_categoria_5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_estudios_1 {
            get {
                return this.Alm01_estudios_1Field;
            }
            set {
                if ((this.Alm01_estudios_1Field.Equals(value) != true)) {
                    this.Alm01_estudios_1Field = value;
                    this.RaisePropertyChanged("Alm01_estudios_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_estudios_10 {
            get {
                return this.Alm01_estudios_10Field;
            }
            set {
                if ((this.Alm01_estudios_10Field.Equals(value) != true)) {
                    this.Alm01_estudios_10Field = value;
                    this.RaisePropertyChanged("Alm01_estudios_10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_estudios_2 {
            get {
                return this.Alm01_estudios_2Field;
            }
            set {
                if ((this.Alm01_estudios_2Field.Equals(value) != true)) {
                    this.Alm01_estudios_2Field = value;
                    this.RaisePropertyChanged("Alm01_estudios_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_estudios_3 {
            get {
                return this.Alm01_estudios_3Field;
            }
            set {
                if ((this.Alm01_estudios_3Field.Equals(value) != true)) {
                    this.Alm01_estudios_3Field = value;
                    this.RaisePropertyChanged("Alm01_estudios_3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_estudios_4 {
            get {
                return this.Alm01_estudios_4Field;
            }
            set {
                if ((this.Alm01_estudios_4Field.Equals(value) != true)) {
                    this.Alm01_estudios_4Field = value;
                    this.RaisePropertyChanged("Alm01_estudios_4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_estudios_5 {
            get {
                return this.Alm01_estudios_5Field;
            }
            set {
                if ((this.Alm01_estudios_5Field.Equals(value) != true)) {
                    this.Alm01_estudios_5Field = value;
                    this.RaisePropertyChanged("Alm01_estudios_5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_estudios_6 {
            get {
                return this.Alm01_estudios_6Field;
            }
            set {
                if ((this.Alm01_estudios_6Field.Equals(value) != true)) {
                    this.Alm01_estudios_6Field = value;
                    this.RaisePropertyChanged("Alm01_estudios_6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_estudios_7 {
            get {
                return this.Alm01_estudios_7Field;
            }
            set {
                if ((this.Alm01_estudios_7Field.Equals(value) != true)) {
                    this.Alm01_estudios_7Field = value;
                    this.RaisePropertyChanged("Alm01_estudios_7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_estudios_8 {
            get {
                return this.Alm01_estudios_8Field;
            }
            set {
                if ((this.Alm01_estudios_8Field.Equals(value) != true)) {
                    this.Alm01_estudios_8Field = value;
                    this.RaisePropertyChanged("Alm01_estudios_8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_estudios_9 {
            get {
                return this.Alm01_estudios_9Field;
            }
            set {
                if ((this.Alm01_estudios_9Field.Equals(value) != true)) {
                    this.Alm01_estudios_9Field = value;
                    this.RaisePropertyChanged("Alm01_estudios_9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_1 {
            get {
                return this.Alm01_grupo_1Field;
            }
            set {
                if ((this.Alm01_grupo_1Field.Equals(value) != true)) {
                    this.Alm01_grupo_1Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_10 {
            get {
                return this.Alm01_grupo_10Field;
            }
            set {
                if ((this.Alm01_grupo_10Field.Equals(value) != true)) {
                    this.Alm01_grupo_10Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_11 {
            get {
                return this.Alm01_grupo_11Field;
            }
            set {
                if ((this.Alm01_grupo_11Field.Equals(value) != true)) {
                    this.Alm01_grupo_11Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_2 {
            get {
                return this.Alm01_grupo_2Field;
            }
            set {
                if ((this.Alm01_grupo_2Field.Equals(value) != true)) {
                    this.Alm01_grupo_2Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_3 {
            get {
                return this.Alm01_grupo_3Field;
            }
            set {
                if ((this.Alm01_grupo_3Field.Equals(value) != true)) {
                    this.Alm01_grupo_3Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_4 {
            get {
                return this.Alm01_grupo_4Field;
            }
            set {
                if ((this.Alm01_grupo_4Field.Equals(value) != true)) {
                    this.Alm01_grupo_4Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_5 {
            get {
                return this.Alm01_grupo_5Field;
            }
            set {
                if ((this.Alm01_grupo_5Field.Equals(value) != true)) {
                    this.Alm01_grupo_5Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_6 {
            get {
                return this.Alm01_grupo_6Field;
            }
            set {
                if ((this.Alm01_grupo_6Field.Equals(value) != true)) {
                    this.Alm01_grupo_6Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_7 {
            get {
                return this.Alm01_grupo_7Field;
            }
            set {
                if ((this.Alm01_grupo_7Field.Equals(value) != true)) {
                    this.Alm01_grupo_7Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_8 {
            get {
                return this.Alm01_grupo_8Field;
            }
            set {
                if ((this.Alm01_grupo_8Field.Equals(value) != true)) {
                    this.Alm01_grupo_8Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm01_grupo_9 {
            get {
                return this.Alm01_grupo_9Field;
            }
            set {
                if ((this.Alm01_grupo_9Field.Equals(value) != true)) {
                    this.Alm01_grupo_9Field = value;
                    this.RaisePropertyChanged("Alm01_grupo_9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm30Dias {
            get {
                return this.Alm30DiasField;
            }
            set {
                if ((this.Alm30DiasField.Equals(value) != true)) {
                    this.Alm30DiasField = value;
                    this.RaisePropertyChanged("Alm30Dias");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alm60Dias {
            get {
                return this.Alm60DiasField;
            }
            set {
                if ((this.Alm60DiasField.Equals(value) != true)) {
                    this.Alm60DiasField = value;
                    this.RaisePropertyChanged("Alm60Dias");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmApellido1 {
            get {
                return this.AlmApellido1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AlmApellido1Field, value) != true)) {
                    this.AlmApellido1Field = value;
                    this.RaisePropertyChanged("AlmApellido1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmApellido2 {
            get {
                return this.AlmApellido2Field;
            }
            set {
                if ((object.ReferenceEquals(this.AlmApellido2Field, value) != true)) {
                    this.AlmApellido2Field = value;
                    this.RaisePropertyChanged("AlmApellido2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmAutorizDNI {
            get {
                return this.AlmAutorizDNIField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmAutorizDNIField, value) != true)) {
                    this.AlmAutorizDNIField = value;
                    this.RaisePropertyChanged("AlmAutorizDNI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmAutorizNombre {
            get {
                return this.AlmAutorizNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmAutorizNombreField, value) != true)) {
                    this.AlmAutorizNombreField = value;
                    this.RaisePropertyChanged("AlmAutorizNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmAutorizRepres {
            get {
                return this.AlmAutorizRepresField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmAutorizRepresField, value) != true)) {
                    this.AlmAutorizRepresField = value;
                    this.RaisePropertyChanged("AlmAutorizRepres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmAutorizRepresCIF {
            get {
                return this.AlmAutorizRepresCIFField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmAutorizRepresCIFField, value) != true)) {
                    this.AlmAutorizRepresCIFField = value;
                    this.RaisePropertyChanged("AlmAutorizRepresCIF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AlmDiscapacitado {
            get {
                return this.AlmDiscapacitadoField;
            }
            set {
                if ((this.AlmDiscapacitadoField.Equals(value) != true)) {
                    this.AlmDiscapacitadoField = value;
                    this.RaisePropertyChanged("AlmDiscapacitado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmDni {
            get {
                return this.AlmDniField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmDniField, value) != true)) {
                    this.AlmDniField = value;
                    this.RaisePropertyChanged("AlmDni");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmEmail {
            get {
                return this.AlmEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmEmailField, value) != true)) {
                    this.AlmEmailField = value;
                    this.RaisePropertyChanged("AlmEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmFechaNac {
            get {
                return this.AlmFechaNacField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmFechaNacField, value) != true)) {
                    this.AlmFechaNacField = value;
                    this.RaisePropertyChanged("AlmFechaNac");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmMovil {
            get {
                return this.AlmMovilField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmMovilField, value) != true)) {
                    this.AlmMovilField = value;
                    this.RaisePropertyChanged("AlmMovil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmNombre {
            get {
                return this.AlmNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmNombreField, value) != true)) {
                    this.AlmNombreField = value;
                    this.RaisePropertyChanged("AlmNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmPuestoTr {
            get {
                return this.AlmPuestoTrField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmPuestoTrField, value) != true)) {
                    this.AlmPuestoTrField = value;
                    this.RaisePropertyChanged("AlmPuestoTr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlmSegSocial {
            get {
                return this.AlmSegSocialField;
            }
            set {
                if ((object.ReferenceEquals(this.AlmSegSocialField, value) != true)) {
                    this.AlmSegSocialField = value;
                    this.RaisePropertyChanged("AlmSegSocial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AlmVictimaT {
            get {
                return this.AlmVictimaTField;
            }
            set {
                if ((this.AlmVictimaTField.Equals(value) != true)) {
                    this.AlmVictimaTField = value;
                    this.RaisePropertyChanged("AlmVictimaT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AlmVictimaV {
            get {
                return this.AlmVictimaVField;
            }
            set {
                if ((this.AlmVictimaVField.Equals(value) != true)) {
                    this.AlmVictimaVField = value;
                    this.RaisePropertyChanged("AlmVictimaV");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoRgpdCurso", Namespace="http://schemas.datacontract.org/2004/07/TCPublicacionesPublic.rgpd.DTO")]
    public partial class DtoRgpdCurso : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumAlumnosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Plazo_30Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Plazo_60Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RenunciaBonificacionField;
        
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
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumAlumnos {
            get {
                return this.NumAlumnosField;
            }
            set {
                if ((object.ReferenceEquals(this.NumAlumnosField, value) != true)) {
                    this.NumAlumnosField = value;
                    this.RaisePropertyChanged("NumAlumnos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Plazo_30 {
            get {
                return this.Plazo_30Field;
            }
            set {
                if ((this.Plazo_30Field.Equals(value) != true)) {
                    this.Plazo_30Field = value;
                    this.RaisePropertyChanged("Plazo_30");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Plazo_60 {
            get {
                return this.Plazo_60Field;
            }
            set {
                if ((this.Plazo_60Field.Equals(value) != true)) {
                    this.Plazo_60Field = value;
                    this.RaisePropertyChanged("Plazo_60");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RenunciaBonificacion {
            get {
                return this.RenunciaBonificacionField;
            }
            set {
                if ((this.RenunciaBonificacionField.Equals(value) != true)) {
                    this.RenunciaBonificacionField = value;
                    this.RaisePropertyChanged("RenunciaBonificacion");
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
