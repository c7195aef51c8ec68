namespace Simple {
    
    
    public partial class About {
    }
}
