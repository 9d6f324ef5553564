/*
 * The same head-and-body pairing, using the V3 head and body types.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataBase
{
    public class LogReturnDishModelV3
    {
        public LogReturnDishHeadModelV3 Head;
        public List<LogReturnDishBodyModelV3> Body;
    }
}
