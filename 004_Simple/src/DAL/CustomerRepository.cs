/*
 * Read-only queries over the Northwind Customers set. Each method opens its own NorthwindEntities
 * context, runs one LINQ query and materializes the result with ToList or ToArray before the using
 * block disposes the context. GetCustomersByCountry sends any input containing a comma to
 * GetCustomersByCountryMultiple, so callers can pass one country or a comma-separated list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Simple.DAL
{
    public class CustomerRepository
    {
        public IList<string> GetCountries()
        {
            using (var context = new NorthwindEntities())
            {
                var countries = (from c in context.Customers
                                  select c.Country).Distinct();

                // The query runs here, before disposal; a deferred query enumerated later would
                // hit a disposed context. Customers without a country add a null entry to the
                // distinct list.
                return countries.ToList();
            }
        }

        /// <summary>
        /// Returns a filtered list
        /// </summary>
        public IList<Customer> GetCustomersByCountry(string country)
        { 
            // Any comma means a list, e.g. "France," or "France,Spain,". Passing null throws here
            // because Contains is called on it.
            if (country.Contains(","))
                return GetCustomersByCountryMultiple(country);


            using (var context = new NorthwindEntities())
            {
                var customers = from c in context.Customers
                                where c.Country == country
                                orderby c.CompanyName
                                select c;

                return customers.ToList();
            }
        }

        protected IList<Customer> GetCustomersByCountryMultiple(string countries)
        {
            using (var context = new NorthwindEntities())
            {
                // Splitting "France,Spain," gives France, Spain and a final empty element, and
                // names.Contains becomes an IN test against those values.
                string[] names = countries.Split(',');

                var customers = from c in context.Customers
                                where names.Contains(c.Country)
                                orderby c.CompanyName
                                select c;

                return customers.ToList();
            }
        }

        /// <summary>
        /// Returns distinct city and country pairs for one country as anonymous objects, so callers
        /// reach City and Country only by property name, e.g. through data binding.
        /// </summary>
        public IList<object> GetCitiesWithCustomers(string country)
        {
            using (var context= new NorthwindEntities())
            {
                var cities = from c in context.Customers
                             where c.Country == country
                             select new { c.City, c.Country };


                // Distinct removes repeated cities, so ten customers in two cities yield two
                // entries.
                return cities.Distinct().ToArray();
            }
        }

    }
}
