/*
 * Declares a public model class that has no members.
 */
namespace DRAVOLIA.Fee.Model.DataBase
{
    public class FactorLackInstModel
    {
    }
}
