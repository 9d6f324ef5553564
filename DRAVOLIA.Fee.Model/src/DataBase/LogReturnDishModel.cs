/*
 * Pairs one head record with a list of body records, held as public fields.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataBase
{
    public class LogReturnDishModel
    {
        public LogReturnDishHeadModel Head;
        public List<LogReturnDishBodyModel> Body;
    }
}
