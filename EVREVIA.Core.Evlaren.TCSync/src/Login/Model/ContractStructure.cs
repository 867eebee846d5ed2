/*
 * One contract parameter, with its code and its value held as strings.
 */
namespace EVREVIA.Core.Evlaren.TCSync.Login.Model
{
    public class ContractStructure
    {
        public long idContrato { get; set; }
        public bool blActivo { get; set; }
        public string valor { get; set; }
        public string codParametro { get; set; }
    }
}
