namespace CustomAuth {
    
    
    public partial class About {
    }
}
