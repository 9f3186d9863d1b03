using System;

namespace AddressScrubber
{
    /// <summary>
    /// Holds a named point. Range checks run only through the Latitude and Longitude setters, so a
    /// value passed to a constructor is stored unchecked.
    /// </summary>
    public class Coordinate
    {
        #region private Fields

        private string ptName;         //Name of point (May be an address. All points will have a name/address)
        private double latitude;       
        private double longitude;
        private DateTime postime;

        #endregion

        #region public Constructors

        //default constructor
        public Coordinate()
        {
            // Name starts empty rather than null, so callers can use Name without a null check
            // after this constructor.
            ptName = "";        //name is empty
            latitude = 0.0;     //coordinate set to 0/0
            longitude = 0.0;
        }
                               
        //Agrument Constructor
        /// <summary>
        /// Parses name, latitude, and longitude into a Coordiante object
        /// </summary>
        /// <param name="name"></param>
        /// <param name="lat"></param>
        /// <param name="lon"></param>
        public Coordinate(string name, double lat, double lon)
        {
            // No range check here: lat 95.0 or lon -200.0 is kept as given, while the same value
            // through the property setters would throw.
            ptName = name;      //name of point
            latitude = lat;     //latitude of point
            longitude = lon;    //longitude of point
        }

        //Copy constructor
        /// <summary>
        /// Copies the name, latitude and longitude of another Coordinate object
        /// </summary>
        /// <param name="copy">Coordinate object to copy</param>
        public Coordinate(Coordinate copy)
        {
            // Copies only name, latitude and longitude; posTime is left at DateTime default rather
            // than taken from copy.
            ptName = copy.ptName;             //name of point
            latitude = copy.latitude;         //latitude of point
            longitude = copy.longitude;       //longitude of point
        }

        #endregion

        #region public Properties

        //Name for the Point
        public string Name
        {
            get
            {
                return ptName;
            }
            set
            {
                ptName = value;
            }
        }

        //Latitude
        public double Latitude
        {
            get
            {
                return latitude;
            }
            set
            {
                //validate range
                if (value > 90.0)
                    throw (new ArgumentOutOfRangeException("value", "Latitude value cannot be greater than 90."));
                //validate range
                if (value < (-90.0))
                    throw (new ArgumentOutOfRangeException("value", "Latitude value cannot be less than -90."));
                //set value
                latitude = value;
            }
        }

        //Longitude
        public double Longitude
        {
            get
            {
                return longitude;
            }
            set
            {
                //validate range
                if (value > 180.0)
                    throw (new ArgumentOutOfRangeException("value", "Longitude value cannot be greater than 180."));
                //validate range
                if (value < (-180.0))
                    throw (new ArgumentOutOfRangeException("value", "Longitude value cannot be less than -180."));
                //set value
                longitude = value;
            }
        }

        //Coordinate postime
        public DateTime posTime
        {
            get
            {
                return postime;
            }
            // No validation; any DateTime, including the default, is accepted.
            set
            {
                postime = value;
            }
        }
        #endregion
    }
}
