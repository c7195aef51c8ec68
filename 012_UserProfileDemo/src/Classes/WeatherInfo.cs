/*
 * Plain holder for one wind-speed and one temperature reading as integers, with no units or range
 * checks; ProfileDemo fills it and formats it.
 */
namespace UserProfileDemo.Classes
{
    public class WeatherInfo
    {
        //private fields
        private int m_WindSpeed;
        private int m_Temperature;

        //public properties
        public int WindSpeed
        {
            get { return m_WindSpeed; }
            set { m_WindSpeed = value; }
        }
        public int Temperature
        {
            get { return m_Temperature; }
            set { m_Temperature = value; }
        }
    }   
}
