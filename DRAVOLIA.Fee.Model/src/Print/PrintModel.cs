/*
 * Pairs one print info record with its list of PrintXYInfo entries.
 */
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.Entity.DataBase;
namespace DRAVOLIA.Fee.Model.Print
{
    public class PrintModel
    {
        public PrintInfo printInfo { get; set; }
        public List<PrintXYInfo> list { get; set; }
    }
}
