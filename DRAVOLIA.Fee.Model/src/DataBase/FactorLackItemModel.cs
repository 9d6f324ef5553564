/*
 * Declares a model class whose only content is a house number string.
 */
namespace DRAVOLIA.Fee.Model.DataBase
{
    public class FactorLackItemModel
    {
        public string HouseNo { get; set; }
    }
}
