/*
 * Holds a fee item's code and name with a year held as a string.
 */
namespace DRAVOLIA.Fee.Model.Report
{
    public class PreviousModel
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string Year { get; set; }
    }
}
