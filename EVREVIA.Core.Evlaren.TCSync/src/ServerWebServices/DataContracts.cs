namespace EVREVIA.Core.Evlaren.TCSync.ServerWebServices {
    
    /// <summary>
    /// Data contracts named by the generated types beside this file; no member of them is used.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLHashTable", Namespace="http://schemas.datacontract.org/2004/07/IESACSUtilities.util.sync")]
    public partial class CLHashTable : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoRgpdContrato", Namespace="http://schemas.datacontract.org/2004/07/TCPublicacionesPublic.rgpd.DTO")]
    public partial class DtoRgpdContrato : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOParamsMessage", Namespace="http://schemas.datacontract.org/2004/07/TcMessagesPublic.Tc.Entities.Dto")]
    public partial class DTOParamsMessage : object {
    }
}
