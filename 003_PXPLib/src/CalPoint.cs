/*
 * Holds one calibration sighting. It stores the catalogue position (RA, Dec), the raw encoder
 * readings ThetaEnc and PhiEnc, the sidereal time and Julian date when it was marked, and the time
 * and date as text, plus fields for fitted angles and error values. ParsedDateTime rebuilds a
 * DateTime from DateStr and TimeStr; XmlIgnore keeps it out of XML serialization, so only the two
 * strings are stored.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;

namespace PXPLib
{
    public class CalPoint
    {
        public string Name;
        public bool Used;
        public Double ThetaEnc;
        public Double PhiEnc;
        public Double RA;
        public Double Dec;
        public Double LSTMark;
        public Double JDMark;
        public String TimeStr;
        public String DateStr;
        public Double DistErrRad;
        public Double RASkyErrRad;
        public Double DecErrRad;
        public Double ZenithDist;
        public Double Azimuth;
        public Double AltErr;
        public Double AzmErr;
        public Double Theta;
        public Double Phi;
        public Double ThetaErrRad;
        public Double PhiSkyErrRad;
        public Double PhiEncErrRad;
        public Boolean IsSelected;

        [XmlIgnore]
        public DateTime ParsedDateTime
        {
          get
          {
            try
            {
              var dateStr = DateStr;
              // An eight-character compact date gets a slash after its fourth and sixth
              // characters; any other length goes to the parser unchanged.
              if( dateStr.Length == 8 )
                dateStr = dateStr.Substring( 0, 4 ) + "/" + dateStr.Substring( 4, 2 ) + "/" + dateStr.Substring( 6, 2 );

              var timeStr = TimeStr;
              // A six-character time such as 213045 becomes 21:30:45 before parsing.
              if( timeStr.Length == 6 )
                timeStr = timeStr.Substring( 0, 2 ) + ":" + timeStr.Substring( 2, 2 ) + ":" + timeStr.Substring( 4, 2 );

              var whole = dateStr.Trim() + " " + timeStr.Trim();
              // A null DateStr or TimeStr, or text that Parse cannot read, throws here and is
              // caught below, so the property yields DateTime.MinValue rather than an exception.
              var result = DateTime.Parse( whole, CultureInfo.InvariantCulture );
              return result;
            }
            catch( Exception )
            {
              return DateTime.MinValue;
            }
          }
        }
    }
}
