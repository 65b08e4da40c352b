// Stands in for the company's server: releasing a resource occupation (the outsourcing and reconsignment lists' lock).
namespace StubServer
{
    public partial class NoteService
    {
        /// <summary>
        /// 释放占用记录（按占用记录ID）；没有该记录时404
        /// </summary>
        public int DeleteResourcesOccupied(string resourcesOccupiedId)
        {
            lock (m_data)
            {
                return m_data.Locks.RemoveAll(l => l.ResourcesOccupiedId == resourcesOccupiedId) > 0 ? 200 : 404;
            }
        }
    }
}
