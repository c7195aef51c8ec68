/*
 * Country filter page. The first load fills a checkbox list with the distinct customer countries.
 * The button joins the checked countries into a comma-separated string, asks the repository for
 * matching customers and lists their company names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Simple.DAL;

namespace Simple
{
    public partial class CountryList : Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding happens only on the first request, because rebinding on postback would clear
            // the boxes the user checked.
            if (!IsPostBack) FillCountries();
        }

        protected void FillCountries()
        {
            var customerRepository = new CustomerRepository();
            IList<string> countries = customerRepository.GetCountries();

            Countries.DataSource = countries;
            Countries.DataBind();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            var sb = new StringBuilder();
            // Every checked item is followed by a comma, so France and Spain give "France,Spain,".
            // Even a single checked item contains a comma, which sends the repository down its
            // multi-country path.
            for (int i = 0; i < Countries.Items.Count; i++)
            {
                ListItem item = Countries.Items[i];
                if (item.Selected)
                {
                    sb.AppendFormat("{0},", item.Text);
                }
            }
            // With nothing checked the string is empty, has no comma and goes to the
            // single-country query.
            string names = sb.ToString();

            var customerRepository = new CustomerRepository();
            IList<Customer> customers = customerRepository.GetCustomersByCountry(names);


            // Each list entry shows the company name of one Customer, in the order the repository
            // returns them.
            CustomerList.DataTextField = "companyname";
            CustomerList.DataSource = customers;
            CustomerList.DataBind();
        }

    }
}
