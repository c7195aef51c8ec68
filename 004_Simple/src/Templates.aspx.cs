/*
 * Country drill-down page. The first load fills a drop-down with the distinct customer countries.
 * Changing the selection binds a repeater to that country's distinct cities and stores how many
 * there are for CalcTotal.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Simple.DAL;

namespace Simple
{
    public partial class Templates : Page
    {
        /// <summary>
        /// Set only in Countries_SelectedIndexChanged. The page object is new on each request, so
        /// the field is 0 whenever that handler has not run.
        /// </summary>
        private int _citiesCount;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) FillCountries();
        }

        protected void FillCountries()
        {
            var customerRepository = new CustomerRepository();
            IList<string> countries = customerRepository.GetCountries();

            Countries.DataSource = countries;
            Countries.DataBind();
        }

        /// <summary>
        /// Returns the count from the latest bind; three cities give 3.
        /// </summary>
        protected int CalcTotal()
        {
            return _citiesCount;
        }

        protected void Countries_SelectedIndexChanged(object sender, EventArgs e)
        {
            string country = Countries.SelectedValue;

            var customerRepository = new CustomerRepository();
            IList<object> citiesWithCustomers = customerRepository.GetCitiesWithCustomers(country);

            // The count is stored before DataBind, so a call to CalcTotal while the repeater binds
            // already sees the new count.
            _citiesCount = citiesWithCustomers.Count;

            Repeater1.DataSource = citiesWithCustomers;
            Repeater1.DataBind();

        }
    }
}
