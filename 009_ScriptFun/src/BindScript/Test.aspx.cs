using System.Web.UI;
using System.Web.UI.WebControls;

namespace BindScript {
    public partial class Test : Page {
    }
}
