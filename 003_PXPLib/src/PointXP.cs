using TalviRen.ComWrappers;
using System;
using System.Linq;

namespace PXPLib
{
    public class PointXP : IPXPAX5_cPointXP
    {
        PointXPCore _pxp;

        public const short MountTypeAltAz = 0;
        public const short MountTypeEquatorial = 1;
        public const short MountTypeGEM = 2;

        public PointXP()
        {
            _pxp = new PointXPCore();
        }

        public PointXP(PointXPCore pxp)
        {
            _pxp = pxp;
        }

        public PointXPCore Core {
            get { return _pxp; }
        }

        public string Password
        {
            set {
                _pxp.PWReceived = value;
            }
        }

        /// <summary>
        /// The Active flag on the core gates every computing member here. Inactive calls return
        /// early, leaving ref outputs unchanged, or return Double.MinValue.
        /// </summary>
        public string Version { 
            get { 
                if(_pxp.Active)
                    return "PointXP 6.0";
                else
                    return "Password violation";
            }
        }

        public string Path
        {
            get
            {
                return _pxp.DirPath;
            }
            set
            {
                _pxp.DirPath = value;
            }
        }

        public string FullFileName {
            get { return _pxp.FullFileName; }
        }

        public double Temperature
        {
            get
            {
                return _pxp.Temperature;
            }
            set
            {
                _pxp.Temperature = value;
            }
        }

        public bool EnableRefraction
        {
            get
            {
                return _pxp.EnableRefraction;
            }
            set
            {
                _pxp.EnableRefraction = value;
            }
        }

        /// <summary>
        /// The time fields are only stored here. They are read together when building the local
        /// time used by GetLSTRad, GetUTRad and GetJulianDay.
        /// </summary>
        public double TimeZone { get; set; }
        public bool DST { get; set; }

        public short Year { get; set; }
        public short Month { get; set; }
        public short Day { get; set; }
        public short Hour { get; set; }
        public short Minute { get; set; }
        public double Second { get; set; }

        public double ErrorNorth {
            get { return _pxp.ErrorNorth; }
        }
        public double ErrorWest
        {
            get { return _pxp.ErrorWest; }
        }

        public double ThetaEncOffset
        {
            get { return _pxp.ThetaEncOffset; }
        }
        public double PhiEncOffset
        {
            get { return _pxp.PhiEncOffset; }
        }
        /// <summary>
        /// This exposes the core's Instability value under a different name.
        /// </summary>
        public double Sensitivity
        {
            get { return _pxp.Instability; }
        }

        public double Pressure 
        {
            get { return _pxp.Pressure; }
            set { _pxp.Pressure = value; }
        }

        public double Latitude 
        {
            get { return _pxp.Latitude; }
            set { _pxp.Latitude = value; }
        }

        public double Longitude 
        {
            get { return _pxp.Longitude; }
            set { _pxp.Longitude = value; }
        }

        public double ThetaCountsPerRev 
        {
            get { return _pxp.ThetaCountsPerRev; }
            set { _pxp.ThetaCountsPerRev = value; }
        }

        public double PhiCountsPerRev 
        {
            get { return _pxp.PhiCountsPerRev; }
            set { _pxp.PhiCountsPerRev = value; }
        }

        public bool PhiPosCW 
        {
            get { return _pxp.PhiPosCW; }
            set { _pxp.PhiPosCW = value; }
        }

        public bool ThetaPosUp 
        {
            get { return _pxp.ThetaPosUp; }
            set { _pxp.ThetaPosUp = value; }
        }

        public short NumCalPoints 
        {
            // The core count is cast to short, so counts above short.MaxValue would wrap.
            get { return (short)_pxp.NumCalPoints; }
        }

        public short MountType 
        {
            get {
                // Alt-az is checked first, so if both core flags are set the mount reports as
                // Alt-Az.
                if (_pxp.IsAltAz)
                    return MountTypeAltAz;
                else if (_pxp.IsGEM)
                    return MountTypeGEM;
                else
                    return MountTypeEquatorial; 
            }
            // Any value other than the three constants is ignored, and the previous mount flags
            // stay in place.
            set {
                if (value == MountTypeAltAz)
                {
                    _pxp.IsAltAz = true;
                    _pxp.IsGEM = false;
                }
                else if (value == MountTypeEquatorial)
                {
                    _pxp.IsAltAz = false;
                    _pxp.IsGEM = false;
                }
                else if (value == MountTypeGEM)
                {
                    _pxp.IsAltAz = false;
                    _pxp.IsGEM = true;
                }
            }
        }

        public static string MountTypeToString(int mountType)
        {
            if (mountType == MountTypeAltAz)
                return "Alt-Az";
            else if (mountType == MountTypeEquatorial)
                return "Equatorial";
            else if (mountType == MountTypeGEM)
                return "German Equatorial";
            else
                return string.Format("UNKNOWN ({0})", mountType);
        }

        public bool get_UseCalPoint(short Index) {
            return _pxp.IsCalPointUsed(Index);
        }

        public void set_UseCalPoint(short Index, bool value) { 
            _pxp.UseCalPoint(Index, value);
        }

        /// <summary>
        /// This overload always adds the point as enabled and discards the returned value.
        /// </summary>
        public void AddCalPoint(double PhiEnc, double ThetaEnc, double RA2000, double Dec2000, double LST, double JD, string TimeStr, string DateStr) {
            bool isUsed = true;
            AddCalPoint(PhiEnc, ThetaEnc, RA2000, Dec2000, LST, JD, TimeStr, DateStr, isUsed);
        }

        /// <summary>
        /// Returns 0 when the core is inactive; otherwise it returns whatever value the core's
        /// AddCalPoint gives back.
        /// </summary>
        public int AddCalPoint(double PhiEnc, double ThetaEnc, double RA2000, double Dec2000, double LST, double JD, string TimeStr, string DateStr, bool IsEnabled) {
            if (!_pxp.Active)
                return 0;

            CalPoint cp = new CalPoint();

            cp.Used = IsEnabled;
            cp.PhiEnc = PhiEnc;
            cp.ThetaEnc = ThetaEnc;
            cp.RA = RA2000;
            cp.Dec = Dec2000;
            cp.LSTMark = LST;
            cp.JDMark = JD;
            cp.TimeStr = TimeStr;
            cp.DateStr = DateStr;

            return _pxp.AddCalPoint(cp);
        }

        public void SyncEncoders(double PhiEnc, double ThetaEnc, double RA2000, double Dec2000, double LST, double JD, ref short Tsign, ref double PhiEncOffset, ref double ThetaEncOffset)
        {
            if (!_pxp.Active)
                return;

            double ThetaEnc_i = 0;
            double PhiEnc_i = 0;

            CelestialToEncoder(LST, JD, RA2000, Dec2000, Tsign, ref ThetaEnc_i, ref PhiEnc_i);

            // Each offset is the model's encoder value minus the raw reading, so adding it to a
            // raw reading gives the model position. Tsign is only read here, even though it is
            // passed by ref.
            PhiEncOffset = PhiEnc_i - PhiEnc;
            ThetaEncOffset = ThetaEnc_i - ThetaEnc;
        }

        public void GetCalPoint(short Index, ref double PhiEnc, ref double ThetaEnc, ref double RA, ref double Dec, ref double LST, ref double JD, ref string TimeStr, ref string DateStr, ref bool Used) {
            if (!_pxp.Active)
                return;

            // The point is fetched before the bounds check, so GetCalPoint sees out-of-range
            // indices as well. Valid indices run from 1 to NumCalPoints; outside that range the
            // ref outputs are left unchanged.
            CalPoint cp = _pxp.GetCalPoint(Index);

            if (Index <= 0 || Index > _pxp.NumCalPoints)
                return;

            PhiEnc = cp.PhiEnc;
            ThetaEnc = cp.ThetaEnc;
            RA = cp.RA;
            Dec = cp.Dec;
            LST = cp.LSTMark;

            Used = cp.Used;
            JD = cp.JDMark;
            TimeStr = cp.TimeStr;
            DateStr = cp.DateStr;
        }

        public void GetCalPointErrors(short Index, ref double DistErr, ref double RAErr, ref double DecErr, ref double ThetaErr, ref double PhiErr)
        {
            if (!_pxp.Active)
                return;

            // Same ordering and 1-based range as GetCalPoint: for an out-of-range index the
            // outputs are left as passed in.
            CalPoint cp = _pxp.GetCalPoint(Index);

            if (Index <= 0 || Index > _pxp.NumCalPoints)
                return;

            DistErr = cp.DistErrRad;
            RAErr = cp.RASkyErrRad;
            DecErr = cp.DecErrRad;
            ThetaErr = cp.ThetaErrRad;
            PhiErr = cp.PhiSkyErrRad;
        }

        public void GetErrors(ref double MaxErrSel, ref double RMSErrSel, ref double MaxErrAll, ref double RMSErrAll)
        {
            if (!_pxp.Active)
                return;
            
            MaxErrSel = _pxp.MaxErrorRad;
            RMSErrSel = _pxp.RMSErrorRad;
            MaxErrAll = _pxp.MaxErrorAllRad;
            RMSErrAll = _pxp.RMSErrorAllRad;
        }

        public void RemoveCalPoint(short Index) { 
            if(!_pxp.Active)
                return;

            _pxp.RemoveCalPoint(Index);
        }

        /// <summary>
        /// When no handler is set, ShowPointXP does nothing even if the core is active.
        /// </summary>
        public Action<PointXPCore> ShowPointXPHandler = null;
        public void ShowPointXP() {
            if (!_pxp.Active)
                return;

            if (ShowPointXPHandler != null)
                ShowPointXPHandler(_pxp);
        }

		public void KillPointXP() {
		}
		
		public void CelestialToEncoder(
			double LST,             //sidereal time in RADIANS 
			double JD,              //julian date
			double RARad2000,       //RA 2000 in radians
			double DecRad2000,      //Dec 2000 in radians
			short Tsign,            //1 if scope is on east, -1 if it's on the west
			ref double ThetaEnc,    //theta encoder value out
			ref double PhiEnc) {    //phi encoder value out
            if (!_pxp.Active)
                return;
				
			double temp1, temp2;

			_pxp.CtoEnc(LST, JD, RARad2000, DecRad2000, Tsign, out temp1, out temp2);

			ThetaEnc = temp1;
			PhiEnc = temp2;
		}
				
		public void EncoderToCelestial(
			double LST,             //sidereal time in RADIANS 
			double JD,              //julian date
			double ThetaEnc,        //theta encoder value in
			double PhiEnc,          //phi encoder value in
			ref double RARad2000,   //RA 2000 in radians
			ref double DecRad2000)  //Dec 2000 in radians
        {
            if (!_pxp.Active)
                return;
				
			double temp1, temp2;

            _pxp.EnctoC(LST, JD, ThetaEnc, PhiEnc, out temp1, out temp2);

			RARad2000 = temp1;
			DecRad2000 = temp2;
		}

		public void EncoderToAltAz(
			double ThetaEnc,            //theta encoder value in
			double PhiEnc,              //phi encoder value in
			ref double Alt,             //Alt of pointed location
			ref double Az)            //Az of pointed location
        {
            if (!_pxp.Active)
                return;

			double temp1, temp2;

            _pxp.EncToAltAz(ThetaEnc, PhiEnc, out temp1, out temp2);

			Alt = temp1;
			Az = temp2;
		}
		
		/// <summary>
		/// The JD argument is accepted but ignored. Apparent coordinates need only LST.
		/// </summary>
		public void ApparentToEncoder(
			double LST,					//sidereal time in RADIANS 
			double JD_Ignored,			//eliminated
			double RARadApp,			//apparent RA (RA of date) in radians
			double DecRadApp,			//apparent Dec (Dec of Date) in radians
			short Tsign,				//1 if scope is on east, -1 if it's on the west
			ref double ThetaEnc,		//theta encoder value out
			ref double PhiEnc)			//phi encoder value out
        {
            ApparentToEncoder(LST, RARadApp, DecRadApp, Tsign, ref  ThetaEnc, ref PhiEnc);
        }
	
		public void ApparentToEncoder(
			double LST,             //sidereal time in RADIANS 
			double RARadApp,        //apparent RA (RA of date) in radians
			double DecRadApp,       //apparent Dec (Dec of Date) in radians
			short Tsign,			//1 if scope is on east, -1 if it's on the west
			ref double ThetaEnc,    //theta encoder value out
			ref double PhiEnc)      //phi encoder value out
        {
            if (!_pxp.Active)
                return;
				
			double temp1, temp2;

            _pxp.AppToEnc(LST, RARadApp, DecRadApp, Tsign, out temp1, out temp2);

			ThetaEnc = temp1;
			PhiEnc = temp2;
		}
		
		public void EncoderToApparent(
			double LST,             //sidereal time in RADIANS 
			double JD,              //julian date - ignored
			double ThetaEnc,        //theta encoder value in
			double PhiEnc,          //phi encoder value in
			ref double RARadApp,    //apparent RA (RA of date) in radians
			ref double DecRadApp)   //apparent Dec (Dec of Date) in radians
        {
			EncoderToApparent(LST, ThetaEnc, PhiEnc, ref RARadApp, ref DecRadApp);
		}	
		
		public void EncoderToApparent(
			double LST,             //sidereal time in RADIANS 
			double ThetaEnc,        //theta encoder value in
			double PhiEnc,          //phi encoder value in
			ref double RARadApp,    //apparent RA (RA of date) in radians
			ref double DecRadApp)   //apparent Dec (Dec of Date) in radians
        {
            if (!_pxp.Active)
                return;
				
			double temp1, temp2;

            _pxp.EnctoApp(LST, ThetaEnc, PhiEnc, out temp1, out temp2);

			RARadApp = temp1;
			DecRadApp = temp2;
		}
		

		public void EnableTermsForAltAz()
		{
            _pxp.EnableTermsForAltAz();
		}

		public void EnableTermsForEquatorial()
		{
            _pxp.EnableTermsForEquatorial();
		}

		public void EnableAllTerms()
		{
            _pxp.EnableAllTerms();
		}

		public void DisableAllTerms()
		{
            _pxp.DisableAllTerms();
		}

		
		/// <summary>
		/// This always returns true. The name is recorded only after SaveCalFile returns, so if the
		/// call throws, FullFileName is not updated.
		/// </summary>
		public bool SaveFile(string FullFileName)
		{
            FileIO.SaveCalFile(FullFileName, _pxp);
            _pxp.FullFileName = FullFileName;
            return true;
		}

		/// <summary>
		/// This always returns true. The core's FullFileName is set only after the read completes.
		/// </summary>
		public bool LoadFile(string FullFileName)
		{            
            FileIO.ReadCalFile(FullFileName, _pxp);
            _pxp.FullFileName = FullFileName;
            return true;
		}

        /// <summary>
        /// This uses local computer time for the date only. It ignores TimeZone and DST, and leaves
        /// the time fields untouched.
        /// </summary>
        [Obsolete]
		public void LoadDateFromComputer()
		{
			DateTime dt = DateTime.Now;
			this.Year = (short)dt.Year;
			this.Month = (short)dt.Month;
			this.Day = (short)dt.Day;
		}

        [Obsolete]
		public void LoadTimeFromComputer()
		{
			DateTime dt = DateTime.Now;
			this.Hour = (short)dt.Hour;
			this.Minute = (short)dt.Minute;
			this.Second = (double)dt.Second + ((double)dt.Millisecond / 1000.0);
		}

        public void LoadDateTimeUTCFromComputer() {
            this.LoadDateTime(DateTime.UtcNow);
        }

        /// <summary>
        /// The argument's fields are copied as given, so the caller must pass a UTC value.
        /// Sub-second precision is kept to the millisecond in Second.
        /// </summary>
        public void LoadDateTime(DateTime utc)
        {
            this.Year = (short)utc.Year;
            this.Month = (short)utc.Month;
            this.Day = (short)utc.Day;

            this.Hour = (short)utc.Hour;
            this.Minute = (short)utc.Minute;
            this.Second = (double)utc.Second + ((double)utc.Millisecond / 1000.0);
        }

        /// <summary>
        /// This bundles the stored date, time, DST and TimeZone fields into one local-time value
        /// for the PxpTime conversions.
        /// </summary>
        private TimeDateType GetLTFromPxp()
        {
            TimeDateType td = new TimeDateType();
            td.Year = this.Year;
            td.Month = this.Month;
            td.Day = this.Day;
            td.Hour = this.Hour;
            td.Minute = this.Minute;
            td.Second = this.Second;
            td.DST = this.DST;
            td.TimeZone = this.TimeZone;

            return td;
        }
		
		public double GetLSTRad()
		{
			// Double.MinValue is the "inactive" sentinel. Callers must test for it before using
			// the value as an angle.
			if(!_pxp.Active)
				return Double.MinValue;

            TimeDateType d1 = GetLTFromPxp();
            TimeDateType d2 = PxpTime.LTToLST(d1, _pxp.Longitude);
            // Hours are converted to radians at 2 pi per 24 h. For example, 6 h 0 m 0 s gives
            // pi/2.
            double LSTrad = ((double)d2.Hour + ((double)d2.Minute / 60) + ((double)d2.Second / 3600)) * MathU.TwoPI / 24;

            return LSTrad; 
		}
		
		public double JDtoLSTRad(ref double JD)
		{
			return PxpTime.JDtoLSTRad(JD, _pxp.Longitude);
		}
		
		public double GetUTRad()
		{
			if(!_pxp.Active)
				return Double.MinValue;

            TimeDateType d1 = GetLTFromPxp();
            TimeDateType d2 = PxpTime.LTtoUT(d1);
            // This is the same hour-to-radian conversion as GetLSTRad, but applied to UT.
            double UTrad = ((double)d2.Hour + ((double)d2.Minute / 60) + ((double)d2.Second / 3600)) * MathU.TwoPI / 24;

            return UTrad; 
		}
		
		public double GetJulianDay()
		{
			if(!_pxp.Active)
				return Double.MinValue;

            TimeDateType d1 = GetLTFromPxp();
            TimeDateType d2 = PxpTime.LTtoUT(d1);
            double Julian_Day = PxpTime.UTtoJD(d2);

            return Julian_Day;
		}
		
		public void GetTrackingRates(
			double LSTRad,          //sidereal time in RADIANS 
			double JD_Ignored,      //eliminated
			double RARadApp,        //apparent RA (RA of date) in radians
			double DecRadApp,       //apparent Dec (Dec of Date) in radians
			short Tsign,            //1 if scope is on east, -1 if it's on the west
			ref double ThetaEncRate,//theta encoder counts out/sec
			ref double PhiEncRate)  //phi encoder counts out/sec
        {
			GetTrackingRates(LSTRad, RARadApp, DecRadApp, Tsign, ref ThetaEncRate, ref PhiEncRate);
		}
		
		public void GetTrackingRates(
			double LSTRad,          //sidereal time in RADIANS 
			double RARadApp,        //apparent RA (RA of date) in radians
			double DecRadApp,       //apparent Dec (Dec of Date) in radians
			short Tsign,            //1 if scope is on east, -1 if it's on the west
			ref double ThetaEncRate,//theta encoder counts out/sec
			ref double PhiEncRate)  //phi encoder counts out/sec
        {
            if (!_pxp.Active)
                return;
				
			double Theta1, TeleTicks;
			double Theta2, PhiTicks;
			double diff;
			// Tmult must stay nonzero, because the rates below are divided by 2*Tmult.
			double Tmult = 0.1;// in seconds, 0 does not work

			// Sampling 0.1 s on each side of LSTRad gives a centred difference over 0.2 s;
			// 1.002737908 converts elapsed solar seconds into sidereal seconds before scaling by
			// MathU.TPS.
			double LSTRad2 = LSTRad + Tmult * 1.002737908 * MathU.TPS;//move forward Tmult seconds

			LSTRad -= Tmult * 1.002737908 * MathU.TPS;//back up in time Tmult seconds

			// The outputs of the two AppToEnc calls are named crosswise: PhiTicks holds the first
			// phi and TeleTicks the second phi, so the phi difference is TeleTicks - PhiTicks.
			_pxp.AppToEnc(LSTRad, RARadApp, DecRadApp, Tsign, out Theta1, out PhiTicks);

			_pxp.AppToEnc(LSTRad2, RARadApp, DecRadApp, Tsign, out Theta2, out TeleTicks);

			//get current minus start position
			ThetaEncRate = Theta2 - Theta1;

			//take into account segment plain jumps
			if(ThetaEncRate > _pxp.ThetaCountsPerRev / 2)
			{
				ThetaEncRate = ThetaEncRate - _pxp.ThetaCountsPerRev;
			}
			if(ThetaEncRate < -_pxp.ThetaCountsPerRev / 2)
			{
				ThetaEncRate = ThetaEncRate + _pxp.ThetaCountsPerRev;
			}

			//get current minus start position
			diff = TeleTicks - PhiTicks;
			PhiEncRate = diff;
			//take into account segment plain jumps
			if(PhiEncRate > _pxp.PhiCountsPerRev / 2)
			{
				PhiEncRate = PhiEncRate - _pxp.PhiCountsPerRev;
			}
			if(PhiEncRate < -_pxp.PhiCountsPerRev / 2)
			{
				PhiEncRate = PhiEncRate + _pxp.PhiCountsPerRev;
			}

			//get encoder counts per sec
			ThetaEncRate = ThetaEncRate / (2d*Tmult);//put in terms of counts per x second
			PhiEncRate = PhiEncRate/(2d*Tmult);
		}
				
		public void GetGuideError(
			double LSTRad,      //local sidereal time in RADIANS 
			double JD_Ignored,  //eliminated
			double RARadApp,    //apparent RA (RA of date) in radians
			double DecRadApp,   //apparent Dec (Dec of Date) in radians
			short Tsign,        //1 if scope is on east, -1 if it's on the west
			double dRA,         //incremental move of RA in radians
			double dDec,        //incremental move of Dec in radians
			ref double dThetaEnc, //encoder counts implied
			ref double dPhiEnc) //encoder counts implied
        {
			GetGuideError(LSTRad, RARadApp, DecRadApp, Tsign, dRA, dDec, ref dThetaEnc, ref dPhiEnc);
        }
		
		public void GetGuideError(
			double LSTRad,      //local sidereal time in RADIANS 
			double RARadApp,    //apparent RA (RA of date) in radians
			double DecRadApp,   //apparent Dec (Dec of Date) in radians
			short Tsign,        //1 if scope is on east, -1 if it's on the west
			double dRA,         //incremental move of RA in radians
			double dDec,        //incremental move of Dec in radians
			ref double dThetaEnc, //encoder counts implied
			ref double dPhiEnc) //encoder counts implied
        {
            if (!_pxp.Active)
                return;
				
			double th1, th2;
			double phi1, phi2;
			double th, ph;
			
			_pxp.AppToEnc(LSTRad, RARadApp, DecRadApp, Tsign, out th1, out phi1);
			// The guide offset is the raw encoder difference at one fixed LST. No revolution wrap
			// is applied, so an offset that crosses an encoder wrap comes back as a
			// near-full-revolution value.
			_pxp.AppToEnc(LSTRad, RARadApp+dRA, DecRadApp+dDec, Tsign, out th2, out phi2);
			th = th2-th1;
			ph=phi2-phi1;
			dThetaEnc = th;
			dPhiEnc = ph;
        }
		
		public void GetJacobian(
			double LSTRad,      //local sidereal time in RADIANS 
			double JD_Ignored,  //eliminated
			double RARadApp,    //apparent RA (RA of date) in radians
			double DecRadApp,   //apparent Dec (Dec of Date) in radians
			short Tsign,        //1 if scope is on east, -1 if it's on the west
			ref double dThetaEnc_dDec,
			ref double dThetaEnc_dRA,
			ref double dPhiEnc_dDec,
			ref double dPhiEnc_dRA)
        {
			GetJacobian(LSTRad, RARadApp, DecRadApp, Tsign, ref dThetaEnc_dDec, ref dThetaEnc_dRA, ref dPhiEnc_dDec, ref dPhiEnc_dRA);
		}
		
		public void GetJacobian(
			double LSTRad,      //local sidereal time in RADIANS 
			double RARadApp,    //apparent RA (RA of date) in radians
			double DecRadApp,   //apparent Dec (Dec of Date) in radians
			short Tsign,        //1 if scope is on east, -1 if it's on the west
			ref double dThetaEnc_dDec,
			ref double dThetaEnc_dRA,
			ref double dPhiEnc_dDec,
			ref double dPhiEnc_dRA)
        {
			double th1,th2;
			double phi1,phi2;
			// Forward differences with a step of 1e-5 rad. All partials share the base point
			// th1/phi1, and RA is stepped with Dec held fixed. Unlike GetTrackingRates, a wrap
			// across a revolution here is not folded back.
			double dRa=0.00001;
			double dDec=0.00001;
			
			// Here the Active check follows the local setup, but inactive calls still leave all
			// four outputs unchanged.
			if(!_pxp.Active)
				return;
			
			_pxp.AppToEnc(LSTRad, RARadApp, DecRadApp, Tsign, out th1, out phi1);
			// th2/phi2 are reused by the RA step below, so the Dec partials must be taken before
			// they are overwritten.
			_pxp.AppToEnc(LSTRad, RARadApp, DecRadApp+dDec, Tsign, out th2, out phi2);
			dThetaEnc_dDec = (th2-th1)/dDec;
			dPhiEnc_dDec = (phi2-phi1)/dDec;

			_pxp.AppToEnc(LSTRad, RARadApp+dRa, DecRadApp, Tsign, out th2, out phi2);
			dThetaEnc_dRA = (th2-th1)/dRa;
			dPhiEnc_dRA = (phi2-phi1)/dRa;
        }
		
		public double GetFieldAngle(
			double LSTRad,      //local sidereal time in RADIANS 
			double JD_Unused,	//eliminated
			double RARadApp,    //apparent RA (RA of date) in radians
			double DecRadApp,   //apparent Dec (Dec of Date) in radians
			short Tsign)        //1 if scope is on east, -1 if it's on the west
        {
			return GetFieldAngle(LSTRad, RARadApp, DecRadApp, Tsign);
		}
		
		public double GetFieldAngle(
			double LSTRad,      //local sidereal time in RADIANS 
			double RARadApp,    //apparent RA (RA of date) in radians
			double DecRadApp,   //apparent Dec (Dec of Date) in radians
			short Tsign)        //1 if scope is on east, -1 if it's on the west
        {
            double th, phi, ThetaEnc1, ThetaEnc2, PhiEnc1, PhiEnc2;
            Vect3 TV1,TV2,RP0,RP1,RP2,RPT,TVT,Cross;
            double CompAngle, px, py;
            double Tmult = 0.1;

            // Double.MinValue signals an inactive core. GetFieldAngleRate does not check the
            // angles it gets back for this sentinel.
            if (!_pxp.Active)
            {
                return Double.MinValue;
            }

                ///##### Comp Angle for LST #############
                //Field Rot algorithm
                //get 'star' vector at LST computed from apparent RA and Dec
                RP0 = _pxp.AppToX(RARadApp, DecRadApp, LSTRad);

                //back up in time and move forward by Tmult seconds
                double LSTRad1 = LSTRad - Tmult * 1.002737908 * MathU.TPS;
                double LSTRad2 = LSTRad + Tmult * 1.002737908 * MathU.TPS;

                //generate two star vectors from two close times
                RP1 = _pxp.AppToX(RARadApp, DecRadApp, LSTRad1);
                RP2 = _pxp.AppToX(RARadApp, DecRadApp, LSTRad2);

                //generate a vector in the dirction the star is moving
                RPT = Vect3.Subtract(RP2, RP1);
                // RP2 - RP1 is the star's motion over 0.2 s. After normalizing, only its direction
                // is kept for the frame.
                RPT.Normalize();

                //cross the direction the star is moving with the star position vector
                Cross = Vect3.Cross(RPT, RP0);

                //get encoder position of the star
                _pxp.AppToEnc(LSTRad, RARadApp, DecRadApp, Tsign, out th, out phi);

                // The theta step is one millionth of a revolution, so it scales with encoder
                // resolution. For example, 2,000,000 counts per rev gives a step of 2 counts on
                // each side.
                double LSTErrorCalc = (_pxp.ThetaCountsPerRev / 1e6);

                //get telescope position vectors TV1 and TV2 slightly either side on the theta axis
                ThetaEnc1 = th - LSTErrorCalc;
                PhiEnc1 = phi;

                // The theta-stepped positions go through the error model, so the measured axis
                // direction includes the calibrated pointing terms.
                TV1 = _pxp.EnctoTwithErrors(ThetaEnc1, PhiEnc1);
                TV1 = _pxp.TtoX(TV1);

                ThetaEnc2 = th + LSTErrorCalc;
                PhiEnc2 = phi;

                TV2 = _pxp.EnctoTwithErrors(ThetaEnc2, PhiEnc2);
                TV2 = _pxp.TtoX(TV2);

                //take difference of two telescope vectors
                TVT = Vect3.Subtract(TV2, TV1);
                TVT.Normalize();

                //get x and y components of the telescope direction projected onto the crossed star direction vector
                px = Vect3.Dot(TVT, Cross);
                // px and py are the components of the theta-axis direction in a frame built from
                // the star's motion (Cross) and its position (RP0). Atan2 keeps the quadrant, so
                // the result lies in (-pi, pi].
                py = Vect3.Dot(RP0, Vect3.Cross(TVT, Cross));

                //get field rotation angle from these two components
                CompAngle = System.Math.Atan2(py, px);

            ///##### Comp Angle for LST #############
            
            return CompAngle;
        }
		
		public double GetFieldAngleRate(
			double LSTRad,      //local sidereal time in RADIANS 
			double JD_Ignored,	//eliminated
			double RARadApp,    //apparent RA (RA of date) in radians
			double DecRadApp,   //apparent Dec (Dec of Date) in radians
			short Tsign)        //1 if scope is on east, -1 if it's on the west
        {
			return GetFieldAngleRate(LSTRad, RARadApp, DecRadApp, Tsign);
		}
		
		public double GetFieldAngleRate(
			double LSTRad,      //local sidereal time in RADIANS 
			double RARadApp,    //apparent RA (RA of date) in radians
			double DecRadApp,   //apparent Dec (Dec of Date) in radians
			short Tsign)        //1 if scope is on east, -1 if it's on the west
        {
            if (!_pxp.Active)
            {
                return Double.MinValue;
            }

            ///##### Comp Rate for LST #############
            double Tmult = 0.1;

            double CompAngleCurr, CompAngleStart, CompRate;
			double LSTRadStart, LSTRadCurr;

			LSTRadStart = LSTRad - Tmult*1.002737908 * MathU.TPS;
			LSTRadCurr = LSTRad + Tmult * 1.002737908 * MathU.TPS;

			// get comp angle for where we are in time now
			CompAngleCurr = GetFieldAngle(LSTRadCurr, RARadApp, DecRadApp, Tsign);

			// get comp angle for where we are in time a little bit ago
			CompAngleStart = GetFieldAngle(LSTRadStart, RARadApp, DecRadApp, Tsign);
			
			// get comp rate by taking the difference
			CompRate = CompAngleCurr - CompAngleStart;

            //deal with branch cut issue
            if (CompRate > 3.141592654)
                CompRate -= MathU.TwoPI;

            if (CompRate < -3.141592654)
                CompRate += MathU.TwoPI;

            //put in terms of arcseconds per sidereal second, we are calculating by making the change in 2 tenths of a sidereal second
            CompRate /= 2 * Tmult;

			// return this comp rate
			return CompRate;
        }
		
		public double GetFieldAngleOfPath(
			double LST0Rad,     //local sidereal time in RADIANS 
			double RA0RadApp,   //apparent RA (RA of date) in radians
			double Dec0RadApp,  //apparent Dec (Dec of Date) in radians
			double LST1Rad,     //local sidereal time in RADIANS 
			double RA1RadApp,   //apparent RA (RA of date) in radians
			double Dec1RadApp,  //apparent Dec (Dec of Date) in radians
			short Tsign)        //1 if scope is on east, -1 if it's on the west
        {
            if (!_pxp.Active)
            {
                return Double.MinValue;
            }

            double th, phi, ThetaEnc1, ThetaEnc2, PhiEnc1, PhiEnc2;
            Vect3 TV1, TV2, RP0, RP1, TVT;
            double px, py;

            ///##### Field path for LST #############

            //get 'star' vector at LST computed from apparent RA and Dec
            RP0 = _pxp.AppToX(RA0RadApp, Dec0RadApp, LST0Rad);

            //generate second star vector from the second RA and Dec
            RP1 = _pxp.AppToX(RA1RadApp, Dec1RadApp, LST1Rad);

            //generate TV telescope vectors for RA and Dec as telescope encoders
            _pxp.AppToEnc(LST0Rad, RA0RadApp, Dec0RadApp, Tsign, out th, out phi);

            double LSTErrorCalc = (_pxp.ThetaCountsPerRev / 1e6);

            double cTheta = th - LSTErrorCalc;
            double cThetaP = th + LSTErrorCalc;

            ThetaEnc1 = cTheta;
            PhiEnc1 = phi;

            TV1 = _pxp.EnctoTwithErrors(ThetaEnc1, PhiEnc1);
            TV1 = _pxp.TtoX(TV1);

            ThetaEnc2 = cThetaP;
            PhiEnc2 = phi;

            TV2 = _pxp.EnctoTwithErrors(ThetaEnc2, PhiEnc2);
            TV2 = _pxp.TtoX(TV2);

            //generate direction vector for this particular telescope vector
            TVT = Vect3.Subtract(TV2, TV1);
            TVT.Normalize();

            //get projections for x and y axis 
            px = Vect3.Dot(TVT, RP1);
            py = Vect3.Dot(RP0, Vect3.Cross(TVT, RP1));

            //get field rotation angle (will be +/-)
            double fRot;
            fRot = Math.Atan2(py, px);

            return fRot;
        }

        public void Dispose()
        {
        }
    }
}
