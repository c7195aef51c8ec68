using System.ServiceModel;
using HelloSilver.API;
namespace SilverRia.ExternalServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ExternalServices.IInventoryManager")]
    public interface IInventoryManager {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInventoryManager/GetInventoryById", ReplyAction="http://tempuri.org/IInventoryManager/GetInventoryByIdResponse")]
        System.IAsyncResult BeginGetInventoryById(int id, System.AsyncCallback callback, object asyncState);
        
        ProductInfo EndGetInventoryById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInventoryManager/GetInventoryByName", ReplyAction="http://tempuri.org/IInventoryManager/GetInventoryByNameResponse")]
        System.IAsyncResult BeginGetInventoryByName(string name, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<ProductInfo> EndGetInventoryByName(System.IAsyncResult result);
    }
}
