using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Diagnostics;

namespace EVREVIA.Core.Evlaren.TCSync.ServerWebServices
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"),
    Serializable, DebuggerStepThrough,
    DataContract(Name = "CLResponseMessageNew",
    Namespace = "http://schemas.datacontract.org/2004/07/IESACSUtilities.util.sync")]
    public class CLResponseMessageNew : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        private string codeField;
        private string dataField;
        private DateTime datetimeField;
        private string exMessageField;
        private string messageField;
        private int pageField;
        private int recordsField;
        private int recordsPerPageField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.codeField, value) != true))
                {
                    this.codeField = value;
                    this.RaisePropertyChanged("code");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                if ((object.ReferenceEquals(this.dataField, value) != true))
                {
                    this.dataField = value;
                    this.RaisePropertyChanged("data");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public System.DateTime datetime
        {
            get
            {
                return this.datetimeField;
            }
            set
            {
                if ((this.datetimeField.Equals(value) != true))
                {
                    this.datetimeField = value;
                    this.RaisePropertyChanged("datetime");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string exMessage
        {
            get
            {
                return this.exMessageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.exMessageField, value) != true))
                {
                    this.exMessageField = value;
                    this.RaisePropertyChanged("exMessage");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.messageField, value) != true))
                {
                    this.messageField = value;
                    this.RaisePropertyChanged("message");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public int page
        {
            get
            {
                return this.pageField;
            }
            set
            {
                if ((this.pageField.Equals(value) != true))
                {
                    this.pageField = value;
                    this.RaisePropertyChanged("page");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public int records
        {
            get
            {
                return this.recordsField;
            }
            set
            {
                if ((this.recordsField.Equals(value) != true))
                {
                    this.recordsField = value;
                    this.RaisePropertyChanged("records");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public int recordsPerPage
        {
            get
            {
                return this.recordsPerPageField;
            }
            set
            {
                if ((this.recordsPerPageField.Equals(value) != true))
                {
                    this.recordsPerPageField = value;
                    this.RaisePropertyChanged("recordsPerPage");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"),
    Serializable, DebuggerStepThrough,
    DataContract(Name = "CLExtOperationRequestMessageNew", 
    Namespace = "http://schemas.datacontract.org/2004/07/IESACSUtilities.util.sync")]
    public class CLExtOperationRequestMessageNew : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        private string dataField;
        private string datetimeField;
        private CLHashTable[] filtersField;
        private string operationField;
        private int pageField;
        private CLHashTable[] paramsField;
        private string tokenField;
        private string uidEntidadField;
        private string versionField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                if ((object.ReferenceEquals(this.dataField, value) != true))
                {
                    this.dataField = value;
                    this.RaisePropertyChanged("data");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string datetime
        {
            get
            {
                return this.datetimeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.datetimeField, value) != true))
                {
                    this.datetimeField = value;
                    this.RaisePropertyChanged("datetime");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public CLHashTable[] filters
        {
            get
            {
                return this.filtersField;
            }
            set
            {
                if ((object.ReferenceEquals(this.filtersField, value) != true))
                {
                    this.filtersField = value;
                    this.RaisePropertyChanged("filters");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string operation
        {
            get
            {
                return this.operationField;
            }
            set
            {
                if ((object.ReferenceEquals(this.operationField, value) != true))
                {
                    this.operationField = value;
                    this.RaisePropertyChanged("operation");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public int page
        {
            get
            {
                return this.pageField;
            }
            set
            {
                if ((this.pageField.Equals(value) != true))
                {
                    this.pageField = value;
                    this.RaisePropertyChanged("page");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public CLHashTable[] @params
        {
            get
            {
                return this.paramsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.paramsField, value) != true))
                {
                    this.paramsField = value;
                    this.RaisePropertyChanged("params");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string token
        {
            get
            {
                return this.tokenField;
            }
            set
            {
                if ((object.ReferenceEquals(this.tokenField, value) != true))
                {
                    this.tokenField = value;
                    this.RaisePropertyChanged("token");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string uidEntidad
        {
            get
            {
                return this.uidEntidadField;
            }
            set
            {
                if ((object.ReferenceEquals(this.uidEntidadField, value) != true))
                {
                    this.uidEntidadField = value;
                    this.RaisePropertyChanged("uidEntidad");
                }
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.versionField, value) != true))
                {
                    this.versionField = value;
                    this.RaisePropertyChanged("version");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
