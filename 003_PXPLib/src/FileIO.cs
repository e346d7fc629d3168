/*
 * Reads and writes the calibration file, a line-based text format in which each value sits on its
 * own line after a header line. ReadCalFile and StringToModel both pass through ReaderToModel,
 * which fills a PointXPCore; SaveCalFile passes through ModelToWriter, which emits the same layout
 * in the same order, so the two must change together. The reader takes a fixed core section, then
 * a chain of optional trailing sections. It drops each one quietly at end of input or on a header
 * mismatch. The file name and unsaved-changes flag are set only after the reader or writer
 * returns.
 */
using System;
using System.IO;
using TalviRen;

namespace PXPLib
{
  public static class FileIO
  {
    /// <summary>
    /// All numeric lines pass through these two helpers in both directions, so a change to either
    /// format changes every number in the file.
    /// </summary>
    private static double ParseDouble( string input ) { return StringUtil.ParseDoubleStrict(input); }
    private static string DblStr( double input ) { return input.ToStringInvariant(); }

    public static void ReadCalFile(string FullFileName, PointXPCore pxp)
    {
      using (var FN = File.OpenText(FullFileName))
        ReaderToModel(FN, pxp);
      // Set only after ReaderToModel returns, so a parse exception leaves the previous file name
      // and dirty flag in place.
      pxp.FullFileName = FullFileName;
      pxp.HasUnsavedChanges = false;
    }

    public static void StringToModel( string fileContents, PointXPCore pxp )
    {
      // Lets text already in memory load through the same parser as a file on disk; the file name
      // and unsaved-changes flag are left untouched.
      var FN = new StringReader( fileContents );
      ReaderToModel( FN, pxp );
    }

    public static void ReaderToModel(TextReader FN, PointXPCore pxp)
    {
      // The first line, the count header, is discarded; int.Parse throws on a non-integer second
      // line before the model is touched.
      var Data = FN.ReadLine();
      Data = FN.ReadLine();

      int Count = int.Parse(Data);

      try
      {
        // Notifications stay suspended while points are rebuilt; the finally block resumes them
        // even when a later line fails to parse.
        pxp.SuspendModelChanged();
        pxp.ClearCalPoints();

        for (int i = 1; i <= Count; i++)
        {
          // Each point takes fifteen lines: blank, "Cal Star n:", name, then a header and two
          // values each for RA/Dec, encoders and LST/JD, then a header and the time and date
          // strings.
          CalPoint P = new CalPoint();

          Data = FN.ReadLine();	// null line
          Data = FN.ReadLine();	// cal star #

          P.Name = FN.ReadLine();	// name

          Data = FN.ReadLine();	// RA header;
          Data = FN.ReadLine();
          P.RA = ParseDouble(Data);	// RA value;

          Data = FN.ReadLine();
          P.Dec = ParseDouble(Data);		// Dec

          Data = FN.ReadLine();	// ThetaEnc & PhiEnc header;
          Data = FN.ReadLine();
          P.ThetaEnc = ParseDouble(Data);	// ThetaEnc value;

          Data = FN.ReadLine();
          P.PhiEnc = ParseDouble(Data);	// PhiEnc value;

          Data = FN.ReadLine();	// LST, JD header;
          Data = FN.ReadLine();
          P.LSTMark = ParseDouble(Data);	// LSTMark  value;

          Data = FN.ReadLine();
          P.JDMark = ParseDouble(Data);	// JDMark value;

          Data = FN.ReadLine();	// Ctime
          P.TimeStr = FN.ReadLine();

          P.DateStr = FN.ReadLine();

          // Every loaded point starts as used; the optional "Cal Points Used:" section can
          // overwrite this below.
          P.Used = true;

          pxp.AddCalPoint(P);

        } // end for all cal stars

        Data = FN.ReadLine();	// null line
        Data = FN.ReadLine();	// Lat, Long, & Tzone header
        Data = FN.ReadLine();
        pxp.Latitude = ParseDouble(Data);	// Lat
        Data = FN.ReadLine();
        pxp.Longitude = ParseDouble(Data);	// Long
        // Three blank lines sit where the header names time zone and DST; they must be consumed to
        // keep later lines aligned with what ModelToWriter wrote.
        Data = FN.ReadLine();	// NULL line
        Data = FN.ReadLine();	// NULL line
        Data = FN.ReadLine();	// NULL line
        Data = FN.ReadLine();	// CWHeader
        Data = FN.ReadLine();	// Trim
        // Booleans are lowercased and compared with "true", which matches the True or False that
        // WriteLine prints for a bool; anything else reads as false.
        pxp.PhiPosCW = (Data.Trim().ToLower() == "true");
        Data = FN.ReadLine();	// Phi Counts Per Rev
        pxp.PhiCountsPerRev = ParseDouble(Data);

        Data = FN.ReadLine();	// null line
        Data = FN.ReadLine();	// Altitude Up Header
        Data = FN.ReadLine();	// up Trim
        pxp.ThetaPosUp = (Data.Trim().ToLower() == "true");
        Data = FN.ReadLine();	// Theta Max Counts
        pxp.ThetaCountsPerRev = ParseDouble(Data);

        Data = FN.ReadLine();	// null line
        Data = FN.ReadLine();	// IsAltAZ
        Data = FN.ReadLine();
        pxp.IsAltAz = (Data.Trim().ToLower() == "true");
        Data = FN.ReadLine();	// IsGEM
        pxp.IsGEM = (Data.Trim().ToLower() == "true");
        Data = FN.ReadLine();	// Nill
        Data = FN.ReadLine();	// Temp
        Data = FN.ReadLine();
        pxp.Temperature = ParseDouble(Data);
        Data = FN.ReadLine();	// Pressure
        pxp.Pressure = ParseDouble(Data);
        
        // need to set enables to on, since if none are there, we want to default to on...
	      for( int i = 1; i <= 15; i++ )
	        pxp.SetParamEnabled( i, true );

	      // Terms 16 to 22 default to off, unlike 1 to 15, and keep that unless the second "Terms
	      // Enabled:" block is present.
	      for( int i = 16; i <= 22; i++ )
	        pxp.SetParamEnabled( i, false );

	      for( int i = 1; i <= pxp.NumCalPoints; i++ )
	        pxp.UseCalPoint( i, true );

	      // Scale factors default to 1.0 for files that end before the "Scale Factors" section.
	      pxp.ThetaScaleFactor = 1.0;
	      pxp.PhiScaleFactor = 1.0;

	      // From here each optional section is guarded by Peek, which returns -1 at end of input,
	      // then by an exact header match; either miss returns and keeps the defaults and earlier
	      // sections.
	      if( FN.Peek() == -1 ) return;
         Data = FN.ReadLine(); // null
        
        if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine(); // term Header
        // The match is exact, so a header with different case or trailing spaces ends loading
        // here.
        if( Data != "Terms Enabled:" )
        {
            return;
        }

        // Any trimmed value other than "0" enables the term, so "1" and "2" both count as enabled.
        for( int i = 1; i <= 15; i++ )
        {
            Data = FN.ReadLine();
            pxp.SetParamEnabled( i, ( Data.Trim() != "0" ) );
        }

        if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine(); // null
        if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine(); // cal stars header
        if( Data != "Cal Points Used:" ) return;
        // One line per loaded point in the same order; only a trimmed "1" marks a point used,
        // stricter than the term flags above.
        for( int i = 1; i <= pxp.NumCalPoints; i++ )
        {
            Data = FN.ReadLine();
	          if( Data.Trim() == "1" )
		          pxp.UseCalPoint( i, true );
	          else
		          pxp.UseCalPoint( i, false );
        }

        if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine(); //null

	      if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine(); // Scale Theta & Phi header
	      if( Data != "Scale Factors, Theta, Phi:" ) return;
        Data = FN.ReadLine();
        pxp.ThetaScaleFactor = ParseDouble(Data);	// Scale Theta
        Data = FN.ReadLine();
        pxp.PhiScaleFactor = ParseDouble(Data);		// Scale Phi

        if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine();	// null
        if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine();	// Clock Error Header
	      if( Data != "Clock Rate Error:" ) return;
        // The clock rate value is read and discarded; ModelToWriter always writes 0.0 here.
        Data = FN.ReadLine();	// Clock Error value

        if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine();	// null

	      if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine();	// Groups Spheresheet Enables
	      // Reuses the first block's header, so only its position tells it apart; it holds terms
	      // 16 to 22.
	      if( Data != "Terms Enabled:" ) return;
        for( int i = 16; i <= 22; i++ )
        {
          Data = FN.ReadLine();
	        pxp.SetParamEnabled( i, (Data.Trim() != "0") );
        }

	      if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine(); // null
	      if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine();	// Refraction
	      if( Data != "Enable Refraction:" ) return;
        Data = FN.ReadLine();
        // Only a trimmed "1" enables refraction; "true" or any other text disables it.
        pxp.EnableRefraction = ( Data.Trim() == "1" );

	      if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine(); // null
	      if( FN.Peek() == -1 ) return;
        Data = FN.ReadLine();	// Max Sensitivity
	      if( Data != "Max Sensitivity:" ) return;
        Data = FN.ReadLine();
        pxp.MaxSensitivity = ParseDouble(Data);

        // Reached only when every section is present; on early returns ReadCalFile's using block
        // still disposes the reader.
        FN.Close();
      }
      finally
      {
        pxp.ResumeModelChanged(false);
      }
    }

    public static void SaveCalFile(string fileName, PointXPCore pxp)
    {
      // ModelToWriter closes this writer as its last step; the file name and dirty flag are
      // updated only after it returns.
      var FN = new StreamWriter(fileName);
      ModelToWriter(FN, pxp);
      pxp.FullFileName = fileName;
      pxp.HasUnsavedChanges = false;
    }

    public static void ModelToWriter(StreamWriter fn, PointXPCore pxp)
    {

      // Emits the layout ReaderToModel expects, each header before its values, with points and
      // flags numbered from 1.
      fn.WriteLine("Number of Cal Stars:");
      fn.WriteLine(pxp.NumCalPoints.ToString());

      for (int i = 1; i <= pxp.NumCalPoints; i++)
      {
        fn.WriteLine("");
        fn.WriteLine("Cal Star " + i.ToString() + ":");
        fn.WriteLine(pxp.GetCalPoint(i).Name);
        fn.WriteLine("RA, Dec:");
        fn.WriteLine(DblStr(pxp.GetCalPoint(i).RA));
        fn.WriteLine(DblStr(pxp.GetCalPoint(i).Dec));
        fn.WriteLine("ThetaEnc, PhiEnc:");
        fn.WriteLine(DblStr(pxp.GetCalPoint(i).ThetaEnc));
        fn.WriteLine(DblStr(pxp.GetCalPoint(i).PhiEnc));
        fn.WriteLine("LST, JD:");
        fn.WriteLine(DblStr(pxp.GetCalPoint(i).LSTMark));
        fn.WriteLine(DblStr(pxp.GetCalPoint(i).JDMark));
        fn.WriteLine("Time, Date:");
        fn.WriteLine(pxp.GetCalPoint(i).TimeStr);
        fn.WriteLine(pxp.GetCalPoint(i).DateStr);
      }
      fn.WriteLine("");
      // The header names time zone and DST, but no values follow; the three blank lines below hold
      // their place and the reader skips them.
      fn.WriteLine("Latitude, Longitude, TimeZone, DST:");
      fn.WriteLine(DblStr(pxp.Latitude));
      fn.WriteLine(DblStr(pxp.Longitude));
      fn.WriteLine("");
      fn.WriteLine("");
      fn.WriteLine("");
      fn.WriteLine("CW Azimuth, MaxAzCounts:");
      // bool values print as True or False, which the reader lowercases before comparing.
      fn.WriteLine(pxp.PhiPosCW);
      fn.WriteLine(DblStr(pxp.PhiCountsPerRev));
      fn.WriteLine("");
      fn.WriteLine("Altitude Up, MaxAltCounts:");
      fn.WriteLine(pxp.ThetaPosUp);
      fn.WriteLine(DblStr(pxp.ThetaCountsPerRev));
      fn.WriteLine("");
      fn.WriteLine("IsAltAz, IsGEM:");
      fn.WriteLine(pxp.IsAltAz);
      fn.WriteLine(pxp.IsGEM);
      fn.WriteLine("");
      fn.WriteLine("Temperature, Pressure:");
      fn.WriteLine(DblStr(pxp.Temperature));
      fn.WriteLine(DblStr(pxp.Pressure));
      fn.WriteLine("");
      fn.WriteLine("Terms Enabled:");
      for (int i = 1; i <= 15; i++)
      {
        if (pxp.IsParamEnabled(i))
          fn.WriteLine("1");
        else
          fn.WriteLine("0");
      }
      fn.WriteLine("");
      fn.WriteLine("Cal Points Used:");
      for (int i = 1; i <= pxp.NumCalPoints; i++)
      {
        if (pxp.IsCalPointUsed(i))
          fn.WriteLine("1");
        else
          fn.WriteLine("0");
      }
      fn.WriteLine("");
      fn.WriteLine("Scale Factors, Theta, Phi:");
      fn.WriteLine(DblStr(pxp.ThetaScaleFactor));
      fn.WriteLine(DblStr(pxp.PhiScaleFactor));
      fn.WriteLine("");
      fn.WriteLine("Clock Rate Error:");
      // A fixed 0.0 keeps the section's shape; the reader skips this value.
      fn.WriteLine("0.0");
      fn.WriteLine("");
      // The same header text as the first terms block, written again for terms 16 to 22; the
      // reader relies on this order.
      fn.WriteLine("Terms Enabled:");
      for (int i = 16; i <= 22; i++)
      {
        if (pxp.IsParamEnabled(i))
          fn.WriteLine("1");
        else
          fn.WriteLine("0");
      }
      fn.WriteLine("");
      fn.WriteLine("Enable Refraction:");
      if (pxp.EnableRefraction)
        fn.WriteLine("1");
      else fn.WriteLine("0");
      fn.WriteLine("");
      fn.WriteLine("Max Sensitivity:");
      fn.WriteLine(DblStr(pxp.MaxSensitivity));
      // Closing also flushes the writer, so nothing may be written to fn after this.
      fn.Close();
    }
  }
}
