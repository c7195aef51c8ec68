namespace Simple.Account {
    
    
    public partial class ChangePasswordSuccess {
    }
}
