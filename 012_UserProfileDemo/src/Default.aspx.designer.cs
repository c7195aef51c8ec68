namespace UserProfileDemo {
    public partial class _Default {
    }
}
