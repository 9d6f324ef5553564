/*
 * Declares a single parameterless CreatReport operation with no result.
 */
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.IBusiness
{
    public interface IReport
    {
        void CreatReport();
    }
}
