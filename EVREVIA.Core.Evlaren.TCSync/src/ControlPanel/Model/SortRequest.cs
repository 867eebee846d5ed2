/*
 * The sort block for GetCommunityListRequest: a field name and an order, both strings.
 */
namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    class SortRequest
    {
        public string sortBy { get; set; }
        public string sortOrder { get; set; }
    }
}
