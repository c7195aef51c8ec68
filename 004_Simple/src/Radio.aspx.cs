/*
 * Demo page that pairs a radio button list of BulletStyle names with a bulleted list of customer
 * countries. The first load binds both lists. Choosing a radio option parses its text back into a
 * BulletStyle and applies it to the bulleted list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Simple.DAL;

namespace Simple
{
    public partial class Radio : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding happens only on the first request, so a postback keeps the chosen radio
            // option.
            if (!IsPostBack)
            {
                FillOptions();
                FillCountries();
            }
        }

        protected void FillOptions()
        {
            // Each enum value binds by its name, which BulletOptions_SelectedIndexChanged later
            // parses back.
            BulletOptions.DataSource = Enum.GetValues(typeof(BulletStyle));
            BulletOptions.SelectedIndex = 0;
            BulletOptions.DataBind();
        }

        protected void FillCountries()
        {
            var customerRepository = new CustomerRepository();
            IList<string> countries = customerRepository.GetCountries();

            BulletedList1.DataSource = countries;
            BulletedList1.DataBind();
        }


        protected void BulletOptions_SelectedIndexChanged(object sender, EventArgs e)
        {

            // SelectedValue is the enum name, e.g. "Disc", so Enum.Parse returns BulletStyle.Disc.
            var option = (BulletStyle)Enum.Parse(typeof(BulletStyle), BulletOptions.SelectedValue );
            BulletedList1.BulletStyle = option;
        }
    }
}
