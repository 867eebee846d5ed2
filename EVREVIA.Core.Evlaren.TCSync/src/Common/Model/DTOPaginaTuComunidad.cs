/*
 * Shapes for page state and operation parameters exchanged as JSON; the page type and the state
 * type have the same four fields.
 */
using System;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.Common.Model
{

    public class DTOEstadoPaginaTuComunidad
    {
        public String token { get; set; }
        public int licencia { get; set; }
        public Boolean tc8 { get; set; }
        /// <summary>
        /// state is of its own type, so states can nest to any depth or end with null.
        /// </summary>
        public DTOEstadoPaginaTuComunidad state { get; set; }
    }
    public class DTOPaginaTuComunidad
    {
        public String token { get; set; }
        public int licencia { get; set; }
        public Boolean tc8 { get; set; }
        public DTOEstadoPaginaTuComunidad state { get; set; }
    }
    public class DTOParametosTuComunidad
    {
        public String Operacion { get; set; }
        public Dictionary<String, String> Parametros { get; set; }
        public String TituloVentana { get; set; }
        public Boolean tc8 { get; set; }
    }
}
