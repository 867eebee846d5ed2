/*
 * Paging block for list requests: page number, page size and count.
 */
namespace EVREVIA.Core.Evlaren.TCSync.Common.Model
{
    public class DTPagination
    {
        public int page { get; set; }

        public int size { get; set; }

        public int count { get; set; }
    }
}
