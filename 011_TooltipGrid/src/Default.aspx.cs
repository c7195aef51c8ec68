/*
 * Fills a grid with a hard-coded list of tennis players when the button is clicked, giving each
 * row a hover tooltip. Button1_Click builds ten Player objects and binds them to GridView1.
 * Binding raises GridView1_RowDataBound once per row, and the handler copies that player's
 * ProfileInfo into the row's ToolTip. The tooltip renders as the row's title attribute. Page_Load
 * binds nothing, so the grid stays empty until the button is pressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using TooltipGrid.Helpers;

namespace TooltipGrid
{
    public partial class _Default : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            List<Player> players = new List<Player>();

            players.Add(new Player { Name="Federer, Roger", Id= 1, ProfileInfo = "I am King Roger of Tennis Land" });
            players.Add(new Player { Name = "Nadal, Rafael", Id = 2, ProfileInfo = "I am Rafa" });
            players.Add(new Player { Name = "Djokovic, Novak", Id = 3, ProfileInfo = "I am Djoker" });
            players.Add(new Player { Name = "Ferrer, David", Id = 4, ProfileInfo = "I am Ferrer, without the trailing o" });
            players.Add(new Player { Name = "Soderling, Robin", Id = 5, ProfileInfo = "I am Robin" });
            players.Add(new Player { Name = "Stakhovsky, Sergey", Id = 6, ProfileInfo = "I am Sergey" });
            players.Add(new Player { Name = "Dolgopolov, Yuri", Id = 7, ProfileInfo = "I am from Ukraine" });
            players.Add(new Player { Name = "Ferrero, Juan Carlos", Id = 8, ProfileInfo = "I am Ferrero" });
            players.Add(new Player { Name = "Murray, Andy", Id = 9, ProfileInfo = "I am Scot" });
            players.Add(new Player { Name = "Montanes, Albert", Id = 10, ProfileInfo = "I am Albert Montanes" });

            // Assigning DataSource alone shows nothing; DataBind creates the rows and fires
            // RowDataBound for each of them.
            GridView1.DataSource = players;
            GridView1.DataBind();
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Header and footer rows have no data item, so the as-cast yields null and those rows
            // are skipped.
            var rowDataItem = e.Row.DataItem as Player;
            if(rowDataItem == null) return;
            
            // Eval reads the property by its name at run time, so renaming ProfileInfo would
            // compile but then fail here during binding.
            e.Row.ToolTip =  (string)DataBinder.Eval(rowDataItem, "ProfileInfo");
        }
    }
}
