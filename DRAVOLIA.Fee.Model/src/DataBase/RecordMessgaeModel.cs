/*
 * Reading, PreReading and Total are strings, so any arithmetic on them needs parsing first; IsPeak
 * is a bool.
 */
namespace DRAVOLIA.Fee.Model.DataBase
{
    public class RecordMessgaeModel
    {
        public string InstNo { get; set; }
        public string Reading { get; set; }
        public string PreReading { get; set; }
        public string Total { get; set; }
        public bool IsPeak { get; set; }

    }
}
