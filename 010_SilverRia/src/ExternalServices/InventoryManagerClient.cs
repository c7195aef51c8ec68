using System.ServiceModel;
using HelloSilver.API;
namespace SilverRia.ExternalServices
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetInventoryByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInventoryByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ProductInfo Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetInventoryByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInventoryByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<ProductInfo> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<ProductInfo>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class InventoryManagerClient : System.ServiceModel.ClientBase<IInventoryManager>, IInventoryManager {
        
        private BeginOperationDelegate onBeginGetInventoryByIdDelegate;
        
        private EndOperationDelegate onEndGetInventoryByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInventoryByIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInventoryByNameDelegate;
        
        private EndOperationDelegate onEndGetInventoryByNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetInventoryByNameCompletedDelegate;
        
        public InventoryManagerClient() {
        }
        
        public event System.EventHandler<GetInventoryByIdCompletedEventArgs> GetInventoryByIdCompleted;
        
        public event System.EventHandler<GetInventoryByNameCompletedEventArgs> GetInventoryByNameCompleted;
        
        System.IAsyncResult IInventoryManager.BeginGetInventoryById(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInventoryById(id, callback, asyncState);
        }
        
        ProductInfo IInventoryManager.EndGetInventoryById(System.IAsyncResult result) {
            return base.Channel.EndGetInventoryById(result);
        }
        
        private System.IAsyncResult OnBeginGetInventoryById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return ((IInventoryManager)(this)).BeginGetInventoryById(id, callback, asyncState);
        }
        
        private object[] OnEndGetInventoryById(System.IAsyncResult result) {
            ProductInfo retVal = ((IInventoryManager)(this)).EndGetInventoryById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInventoryByIdCompleted(object state) {
            if ((this.GetInventoryByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInventoryByIdCompleted(this, new GetInventoryByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInventoryByIdAsync(int id) {
            if ((this.onBeginGetInventoryByIdDelegate == null)) {
                this.onBeginGetInventoryByIdDelegate = new BeginOperationDelegate(this.OnBeginGetInventoryById);
            }
            if ((this.onEndGetInventoryByIdDelegate == null)) {
                this.onEndGetInventoryByIdDelegate = new EndOperationDelegate(this.OnEndGetInventoryById);
            }
            if ((this.onGetInventoryByIdCompletedDelegate == null)) {
                this.onGetInventoryByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInventoryByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInventoryByIdDelegate, new object[] {
                        id}, this.onEndGetInventoryByIdDelegate, this.onGetInventoryByIdCompletedDelegate, null);
        }
        
        System.IAsyncResult IInventoryManager.BeginGetInventoryByName(string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInventoryByName(name, callback, asyncState);
        }
        
        System.Collections.ObjectModel.ObservableCollection<ProductInfo> IInventoryManager.EndGetInventoryByName(System.IAsyncResult result) {
            return base.Channel.EndGetInventoryByName(result);
        }
        
        private System.IAsyncResult OnBeginGetInventoryByName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return ((IInventoryManager)(this)).BeginGetInventoryByName(name, callback, asyncState);
        }
        
        private object[] OnEndGetInventoryByName(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ProductInfo> retVal = ((IInventoryManager)(this)).EndGetInventoryByName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInventoryByNameCompleted(object state) {
            if ((this.GetInventoryByNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInventoryByNameCompleted(this, new GetInventoryByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInventoryByNameAsync(string name) {
            if ((this.onBeginGetInventoryByNameDelegate == null)) {
                this.onBeginGetInventoryByNameDelegate = new BeginOperationDelegate(this.OnBeginGetInventoryByName);
            }
            if ((this.onEndGetInventoryByNameDelegate == null)) {
                this.onEndGetInventoryByNameDelegate = new EndOperationDelegate(this.OnEndGetInventoryByName);
            }
            if ((this.onGetInventoryByNameCompletedDelegate == null)) {
                this.onGetInventoryByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInventoryByNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetInventoryByNameDelegate, new object[] {
                        name}, this.onEndGetInventoryByNameDelegate, this.onGetInventoryByNameCompletedDelegate, null);
        }
        
        protected override IInventoryManager CreateChannel() {
            return new InventoryManagerClientChannel(this);
        }
        
        private class InventoryManagerClientChannel : ChannelBase<IInventoryManager>, IInventoryManager {
            
            public InventoryManagerClientChannel(System.ServiceModel.ClientBase<IInventoryManager> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetInventoryById(int id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetInventoryById", _args, callback, asyncState);
                return _result;
            }
            
            public ProductInfo EndGetInventoryById(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProductInfo _result = ((ProductInfo)(base.EndInvoke("GetInventoryById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInventoryByName(string name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = name;
                System.IAsyncResult _result = base.BeginInvoke("GetInventoryByName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<ProductInfo> EndGetInventoryByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<ProductInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<ProductInfo>)(base.EndInvoke("GetInventoryByName", _args, result)));
                return _result;
            }
        }
    }
}
