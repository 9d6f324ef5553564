/*
 * Holds an ID and Name pair as two settable string properties.
 */
namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    class TypeList
    {
        public string ID { set; get; }

         public string Name { set; get; }

    }
}
