using System;
using System.Web;
using System.Web.Security;
using System.Web.Profile;

namespace UserProfileDemo.Classes
{
    public class UserProfile : System.Web.Profile.ProfileBase
    {
        //**********************************************
        // We call GetUserProfile to Convert the retrieved
        // profile object into a UserProfile object type.
        public static UserProfile GetUserProfile()
        {
            // With no logged-in member, the request's own profile is used: it is kept under the
            // visitor's anonymous ID.
            MembershipUser mu = Membership.GetUser();
            if( mu == null )
                return HttpContext.Current.Profile as UserProfile;
            else
                return GetUserProfile( mu.UserName );                        
        }

        public static UserProfile GetUserProfile(string username)
        {
            ProfileBase profile = System.Web.Profile.ProfileBase.Create( username );
            // The cast gives null if the profile is not set up to inherit this class, and callers
            // would then fail.
            return profile as UserProfile;
        }

        //**********************************************
        // This is explained in the following article:
        // http://msdn2.microsoft.com/en-us/library/system.web.profile.settingsallowanonymousattribute.aspx
        [SettingsAllowAnonymous( true )]
        public bool UseEuroMetricSystem
        {
            get
            {
                // need to cast to type for proper data format
                return (bool)base.GetPropertyValue( "UseEuroMetricSystem" );                
            }
            set
            {
                // record changes made
                base.SetPropertyValue( "UseEuroMetricSystem", value );               
            }
        }

        [SettingsAllowAnonymous( true )]
        public string TempSystem
        {
            get
            {
                // need to cast to type for proper data format
                string temp = (string)base.GetPropertyValue( "TempSystem" );
                // A missing or empty setting counts as Fahrenheit.
                if( string.IsNullOrEmpty( temp ) == true )
                    return "F";
                else
                    return temp;
            }
            set
            {
                // record changes made
                base.SetPropertyValue( "TempSystem", value );
            }
        }
    }

}
