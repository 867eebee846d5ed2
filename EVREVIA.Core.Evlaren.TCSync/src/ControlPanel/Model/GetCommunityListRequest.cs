/*
 * The request body for a community list search. It has a pagination block and a sort block,
 * idGestor, page and record-count fields, and a name filter; the class is internal to its
 * assembly.
 */
using EVREVIA.Core.Evlaren.TCSync.Common.Model;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    class GetCommunityListRequest
    {
        public DTPagination pagination { get; set; }

        public string idGestor { get; set; }

        public int intPagina { get; set; }

        public int intNumRegistros { get; set; }

        public string txNombreEntidad { get; set; }

        public SortRequest sort { get; set; }
    }
}
