/*
 * Declares a single parameterless Execute entry point with no result.
 */
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.IBusiness
{
    public interface IPusher
    {
        void Execute();
    }
}
