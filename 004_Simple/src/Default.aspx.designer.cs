namespace Simple {
    
    
    public partial class _Default {
    }
}
