/*
 * Shows random weather readings labelled with the visitor's saved unit choices and saves new
 * choices. On the first GET, page load draws readings and DisplayData formats them from the
 * current profile. The button handler writes the checkbox and radio choices into that profile and
 * saves it. It then redirects to this page so the next GET draws and labels fresh readings.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

namespace UserProfileDemo {

    public partial class ProfileDemo : System.Web.UI.Page
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip this, so the controls keep what the user posted instead of being
            // reset from the profile.
            if( !IsPostBack )
            {
                Classes.WeatherInfo info = GrabWeatherInfo();
                DisplayData(info);                    
            }            
        }

        //**********************************************
        // We want to register the click event for the
        // button on the page to capture the values of
        // the page and set the Profile data to the
        // user profile.
        protected void Button1_Click(object sender, EventArgs e)
        {
            Classes.UserProfile profile = Classes.UserProfile.GetUserProfile();
            profile.UseEuroMetricSystem = chkEuroMetric.Checked;
            // The selected item's Value is stored as-is, and DisplayData prints it after the
            // temperature.
            profile.TempSystem = rdlTempSystem.SelectedItem.Value;
            profile.Save();
            // Redirecting turns the next load into a GET, so page load runs again and shows the
            // new units.
            Response.Redirect("~/ProfileDemo.aspx");
        }

        //**********************************************
        // Dumps WeatherInfo data to page
        private void DisplayData(Classes.WeatherInfo info)
        {
            string windMeasure = "{0} mph";
            Classes.UserProfile profile = Classes.UserProfile.GetUserProfile();
            // Only the unit label changes and the number is not converted, e.g. WindSpeed 42 shows
            // "42 kmh" when metric is on.
            if (profile.UseEuroMetricSystem)
                windMeasure = "{0} kmh";

            string windInfo = String.Format(windMeasure, info.WindSpeed);
            // With Temperature 20 and TempSystem "C" the label reads "20 C"; an empty saved value
            // shows "F".
            string tempInfo = String.Format("{0} {1}", info.Temperature, profile.TempSystem);

            lblWindSpeed.Text = windInfo;
            lblTemperature.Text = tempInfo;
            chkEuroMetric.Checked = profile.UseEuroMetricSystem;
            // "F" selects the first option, and any other value selects the second.
            rdlTempSystem.SelectedIndex = (profile.TempSystem == "F" ? 0 : 1);            
        }

        //**********************************************
        // Dummy data
        private static Classes.WeatherInfo GrabWeatherInfo()
        {
            // Next's upper bound is exclusive, so wind runs 0–99 and temperature 0–49.
            Random rand = new Random();
            Classes.WeatherInfo info = new Classes.WeatherInfo { WindSpeed = rand.Next( 0, 100 ),
                                                                 Temperature = rand.Next( 0, 50 ) };
            return info;
        }
    }
}
