namespace UserProfileDemo.Account {
    public partial class ChangePasswordSuccess
    {

    }
}
