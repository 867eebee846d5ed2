/*
 * Filters for an issue list request: paging, community, provider, one status or a list of
 * statuses, and properties. The class has no access modifier, so it is internal.
 */
using System;
using System.Collections.Generic;
using EVREVIA.Core.Evlaren.TCSync.Common.Model;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    class GetIssueListRequest
    {
        public DTPagination pagination { get; set; }
        public String idComunidad { get; set; }
        public String idProveedor { get; set; }
        public String idEstadoIncidencia { get; set; }
        public List<String> lstEstadosIncidencia { get; set; }
        public List<string> lstPropiedades { get; set; }
    }
}
