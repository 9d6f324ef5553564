/*
 * Wraps a single Id, held as a string rather than a Guid.
 */
namespace DRAVOLIA.Fee.Model.DataBase
{
    public class ReturnResultData
    {
        public string Id { get; set; }
    }
}
