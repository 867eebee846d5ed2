/*
 * One profile entry from the profile query; only idLicencia is nullable, so a missing value in any
 * other number reads as zero.
 */
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Login.Model
{
    public class PerfilLoginStructure
    {
        public long idClave { get; set; }
        public long? idLicencia { get; set; }
        public long idPerfil { get; set; }
        public long idRol { get; set; }
        public long idUsuarioClave { get; set; }
        public String txAlias { get; set; }
        public String txDescripcion { get; set; }
    }
}
