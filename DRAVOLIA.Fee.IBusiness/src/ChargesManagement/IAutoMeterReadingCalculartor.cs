/*
 * Declares one parameterless operation, CreateAllMeterReading, that returns nothing.
 */
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IAutoMeterReadingCalculartor
    {
        void CreateAllMeterReading();
    }
}
