/*
 * Declares a single parameterless Execute entry point with no result.
 */
namespace DRAVOLIA.Fee.IBusiness
{
    public interface ICalculartor
    {
        void Execute();
    }
}
