namespace CustomAuth.Account {
    
    
    public partial class ChangePasswordSuccess {
    }
}
