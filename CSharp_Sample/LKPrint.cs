/*
 * Declares a static bridge from managed code to the native library named by SEWOODIR: named
 * integer constants for option codes and result codes, plus extern methods that the runtime binds
 * to same-named exports when each is first called. Every import uses the stdcall convention,
 * marshals string arguments as ANSI character pointers and records the native last-error value, so
 * Marshal.GetLastWin32Error can read it right after a call. Each method hands back a raw int that
 * callers compare against the result and status constants. The class holds no fields of its own,
 * so whatever links one call to the next is kept inside the native library.
 */
using System;
using System.Runtime.InteropServices;
namespace CSharp_Sample
{
	/// <summary>
	/// Every option group is a plain int constant rather than an enum, so the compiler accepts a
	/// value from one group where another is expected; for example LK_SUCCESS, LK_STS_NORMAL,
	/// LK_CPCL_DOTS and LK_CPCL_BCS_39 are all 0.
	/// </summary>
	public class LKPrint
	{	
		/// <summary>
		/// Serves as the library name in every DllImport below, so changing it retargets all
		/// imports at once. The runtime locates it through the normal library search on the first
		/// extern call; a missing file throws DllNotFoundException there, and a missing export
		/// throws EntryPointNotFoundException.
		/// </summary>
		public const string SEWOODIR = "CPCLAPI.dll";

		/// <summary>
		/// Ordinal codes 0 to 2, not bit flags, so exactly one is chosen; OR-ing them loses
		/// information, since SENSE_GAP | SENSE_BLACKMARK is just 1, the same as SENSE_BLACKMARK.
		/// </summary>
		public const int SENSE_GAP = 0;
		public const int SENSE_BLACKMARK = 1;
		public const int SENSE_CONTINUOUS = 2;
		// LK_OpenPort return values
		public const int LK_SUCCESS = 0;
        /// <summary>
        /// Results mix signs: success is 0, two error codes are positive and LK_FAIL is negative,
        /// so a test such as result &gt; 0 misses LK_FAIL; only equality with LK_SUCCESS separates
        /// success from every failure code.
        /// </summary>
        public const int LK_CREATE_ERROR = 1;
        public const int LK_NOT_OPENED = 2;
        public const int LK_FAIL = -1;

		// LK_GetPrinterStatus return values
		public const int LK_STS_NORMAL = 0x00;
		/// <summary>
		/// Each status value is a distinct single bit and normal is 0, so a combined value is
		/// tested with bitwise AND; for example 0x06 would carry both the paper-empty bit 0x02 and
		/// the cover-open bit 0x04.
		/// </summary>
		public const int LK_STS_BUSY = 0x01;
		public const int LK_STS_PAPER_EMPTY = 0x02;
		public const int LK_STS_COVER_OPEN = 0x04;
		public const int LK_STS_BATTERY_LOW =0x08;

		// LK_CPCL_SetMarK value

		public const int LK_CPCL_DOTS = 0;
		/// <summary>
		/// Unit codes 0 to 3 are ordinals that pick one unit each; they cannot be combined.
		/// </summary>
		public const int LK_CPCL_MILLI = 1;
		public const int LK_CPCL_CENTI = 2;
		public const int LK_CPCL_INCH = 3;

		//LK_CPCL_Justification
		public const int LK_CPCL_LEFT = 0;
		/// <summary>
		/// Ordinal alignment codes 0 to 2, one chosen at a time, matching the Justify argument of
		/// SetJustification.
		/// </summary>
		public const int LK_CPCL_CENTER = 1;
		public const int LK_CPCL_RIGHT = 2;

		// LK_CPCL_PrintTEXT Rotation

		public const int	LK_CPCL_NO_ROTATION = 0;
		/// <summary>
		/// Going by the names, the code times 90 gives the angle in degrees: LK_CPCL_270_ROTATION
		/// is 3, and 3 × 90 = 270.
		/// </summary>
		public const int	LK_CPCL_90_ROTATION = 1;
		public const int	LK_CPCL_180_ROTATION = 2;
		public const int	LK_CPCL_270_ROTATION = 3;
		
		// ConcatMode
		public const int	LK_CPCL_CONCAT = 0;
		/// <summary>
		/// Passed as the ConcatMode argument of SetConcat; 0 and 1 are the only modes named here.
		/// </summary>
		public const int	LK_CPCL_VCONCAT = 1;

		// Print Text Width
		public const int LK_CPCL_TXT_1WIDTH = 0;
		/// <summary>
		/// Each width code is the multiplier minus one, so LK_CPCL_TXT_3WIDTH is 2 and the 16-times
		/// code is 15; the whole range 0 to 15 fits in four bits.
		/// </summary>
		public const int LK_CPCL_TXT_2WIDTH = 1;
		public const int LK_CPCL_TXT_3WIDTH = 2;
		public const int LK_CPCL_TXT_4WIDTH = 3;
		public const int LK_CPCL_TXT_5WIDTH = 4;
		public const int LK_CPCL_TXT_6WIDTH = 5;
		public const int LK_CPCL_TXT_7WIDTH = 6;
		public const int LK_CPCL_TXT_8WIDTH = 7;
		public const int LK_CPCL_TXT_9WIDTH = 8;
		public const int LK_CPCL_TXT_10WIDTH = 9;
		public const int LK_CPCL_TXT_11WIDTH = 10;
		public const int LK_CPCL_TXT_12WIDTH = 11;
		public const int LK_CPCL_TXT_13WIDTH = 12;
		public const int LK_CPCL_TXT_14WIDTH = 13;
		public const int LK_CPCL_TXT_15WIDTH = 14;
		public const int LK_CPCL_TXT_16WIDTH = 15;

		// Print Text Height
		public const int LK_CPCL_TXT_1HEIGHT = 0;
		/// <summary>
		/// Same scheme as the widths: the code is the height multiplier minus one, so
		/// LK_CPCL_TXT_5HEIGHT is 4.
		/// </summary>
		public const int LK_CPCL_TXT_2HEIGHT = 1;
		public const int LK_CPCL_TXT_3HEIGHT = 2;
		public const int LK_CPCL_TXT_4HEIGHT = 3;
		public const int LK_CPCL_TXT_5HEIGHT = 4;
		public const int LK_CPCL_TXT_6HEIGHT = 5;
		public const int LK_CPCL_TXT_7HEIGHT = 6;
		public const int LK_CPCL_TXT_8HEIGHT = 7;
		public const int LK_CPCL_TXT_9HEIGHT = 8;
		public const int LK_CPCL_TXT_10HEIGHT = 9;
		public const int LK_CPCL_TXT_11HEIGHT = 10;
		public const int LK_CPCL_TXT_12HEIGHT = 11;
		public const int LK_CPCL_TXT_13HEIGHT = 12;
		public const int LK_CPCL_TXT_14HEIGHT = 13;
		public const int LK_CPCL_TXT_15HEIGHT = 14;
        public const int LK_CPCL_TXT_16HEIGHT = 15;
		
		// BarCode Type
		public const int LK_CPCL_BCS_39 = 0;               
		/// <summary>
		/// Consecutive codes 0 to 28 for linear symbologies; a value outside that range has no name
		/// here.
		/// </summary>
		public const int LK_CPCL_BCS_39C = 1;                      
		public const int LK_CPCL_BCS_39F = 2;                      
		public const int LK_CPCL_BCS_39FC = 3;                     
		public const int LK_CPCL_BCS_93 = 4;                       
		public const int LK_CPCL_BCS_128 = 5;                      
		public const int LK_CPCL_BCS_EAN128 = 6;
		public const int LK_CPCL_BCS_CODABAR = 7;
		public const int LK_CPCL_BCS_CODABARC = 8;
		public const int LK_CPCL_BCS_EAN8 = 9;
		public const int LK_CPCL_BCS_EAN82 = 10;
		public const int LK_CPCL_BCS_EAN85 = 11;
		public const int LK_CPCL_BCS_EAN13 = 12;
		public const int LK_CPCL_BCS_EAN132 = 13;
		public const int LK_CPCL_BCS_EAN135 = 14;
		public const int LK_CPCL_BCS_I2OF5 = 15;
		public const int LK_CPCL_BCS_POSTNET = 16;
		public const int LK_CPCL_BCS_UPCA = 17;
		public const int LK_CPCL_BCS_UPCA2 = 18;
		public const int LK_CPCL_BCS_UPCA5 = 19;
		public const int LK_CPCL_BCS_UPCE = 20;
		public const int LK_CPCL_BCS_UPCE2 = 21;
		public const int LK_CPCL_BCS_UPCE5 = 22;
		public const int LK_CPCL_BCS_MSI = 23;
		public const int LK_CPCL_BCS_MSI1C = 24;
		public const int LK_CPCL_BCS_MSI2C = 25;
		public const int LK_CPCL_BCS_MSI11C = 26;
		public const int LK_CPCL_BCS_PLUS2 = 27;
		public const int LK_CPCL_BCS_PLUS5 = 28;
		//--------------------------------------------------
		//  BarCode Type
		//--------------------------------------------------
		public const int LK_CPCL_BCS_PDF417 = 0;
		/// <summary>
		/// These values reuse 0 to 2 from the linear group above (0 is also LK_CPCL_BCS_39), so the
		/// number alone does not say which group it came from; the meaning depends on which call
		/// receives it.
		/// </summary>
		public const int LK_CPCL_BCS_QRCODE = 1;
		public const int LK_CPCL_BCS_DATAMATRIX = 2;

		// BarCode Ratio
		public const int LK_CPCL_BCS_0RATIO = 1;
		/// <summary>
		/// Ratio codes start at 1, not 0, and run to 16, so unlike the text size codes they are not
		/// the position minus one; for example LK_CPCL_BCS_20RATIO is 6.
		/// </summary>
		public const int LK_CPCL_BCS_1RATIO = 2;
		public const int LK_CPCL_BCS_2RATIO = 3;
		public const int LK_CPCL_BCS_3RATIO = 4;
		public const int LK_CPCL_BCS_4RATIO = 5;
		public const int LK_CPCL_BCS_20RATIO = 6;
		public const int LK_CPCL_BCS_21RATIO = 7;
		public const int LK_CPCL_BCS_22RATIO = 8;
		public const int LK_CPCL_BCS_23RATIO = 9;
		public const int LK_CPCL_BCS_24RATIO = 10;
		public const int LK_CPCL_BCS_25RATIO = 11;
		public const int LK_CPCL_BCS_26RATIO = 12;
		public const int LK_CPCL_BCS_27RATIO = 13;
		public const int LK_CPCL_BCS_28RATIO = 14;
		public const int LK_CPCL_BCS_29RATIO = 15;
		public const int LK_CPCL_BCS_30RATIO = 16;
		// CPCL_SetPattern 
		public const int LK_CPCL_DEFAULT_PATTERN = 1;
		/// <summary>
		/// Pattern codes run from 1 to 7; 0 has no name in this group.
		/// </summary>
		public const int LK_CPCL_HORIZON_PATTERN = 2;
		public const int LK_CPCL_VERTICAL_PATTERN = 3;
		public const int LK_CPCL_RDIAGON_PATTERN = 4;
		public const int LK_CPCL_LDIAGON_PATTERN = 5;
		public const int LK_CPCL_SQUARE_PATTERN = 6;
		public const int LK_CPCL_CROSS_PATTERN = 7;
		// CPCL_CONTRAST
		public const int LK_CPCL_CONT_DEFAULT = 0;
		/// <summary>
		/// Four ordinal steps 0 to 3, named in order from default to very dark.
		/// </summary>
		public const int LK_CPCL_CONT_MEDIUM = 1;
		public const int LK_CPCL_CONT_DARK = 2;
		public const int LK_CPCL_CONT_VERY_DARK = 3; 

		// QRCODE
		public const int LK_QRCODE_EC_LEVEL_L = 0;
		/// <summary>
		/// Error-correction levels L, M, Q and H map to ordinals 0 to 3 in that order.
		/// </summary>
		public const int LK_QRCODE_EC_LEVEL_M = 1;   
		public const int LK_QRCODE_EC_LEVEL_Q = 2;   
		public const int LK_QRCODE_EC_LEVEL_H = 3;		

        /// <summary>
        /// Each constant equals its own number, so a computed version can be passed as a plain int
        /// without a lookup; the named range is 0 to 40.
        /// </summary>
        public const int LK_QRCODE_VERSION_00 =  0;  
        public const int LK_QRCODE_VERSION_01 =  1;  
        public const int LK_QRCODE_VERSION_02 =  2;  
        public const int LK_QRCODE_VERSION_03 =  3;  
        public const int LK_QRCODE_VERSION_04 =  4;  
        public const int LK_QRCODE_VERSION_05 =  5;  
        public const int LK_QRCODE_VERSION_06 =  6;  
        public const int LK_QRCODE_VERSION_07 =  7;  
        public const int LK_QRCODE_VERSION_08 =  8;  
        public const int LK_QRCODE_VERSION_09 =  9;  
        public const int LK_QRCODE_VERSION_10 =  10; 
        public const int LK_QRCODE_VERSION_11 =  11; 
        public const int LK_QRCODE_VERSION_12 =  12; 
        public const int LK_QRCODE_VERSION_13 =  13; 
        public const int LK_QRCODE_VERSION_14 =  14; 
        public const int LK_QRCODE_VERSION_15 =  15; 
        public const int LK_QRCODE_VERSION_16 =  16; 
        public const int LK_QRCODE_VERSION_17 =  17; 
        public const int LK_QRCODE_VERSION_18 =  18; 
        public const int LK_QRCODE_VERSION_19 =  19; 
        public const int LK_QRCODE_VERSION_20 =  20; 
        public const int LK_QRCODE_VERSION_21 =  21; 
        public const int LK_QRCODE_VERSION_22 =  22; 
        public const int LK_QRCODE_VERSION_23 =  23; 
        public const int LK_QRCODE_VERSION_24 =  24; 
        public const int LK_QRCODE_VERSION_25 =  25; 
        public const int LK_QRCODE_VERSION_26 =  26; 
        public const int LK_QRCODE_VERSION_27 =  27; 
        public const int LK_QRCODE_VERSION_28 =  28; 
        public const int LK_QRCODE_VERSION_29 =  29; 
        public const int LK_QRCODE_VERSION_30 =  30; 
        public const int LK_QRCODE_VERSION_31 =  31; 
        public const int LK_QRCODE_VERSION_32 =  32; 
        public const int LK_QRCODE_VERSION_33 =  33; 
        public const int LK_QRCODE_VERSION_34 =  34; 
        public const int LK_QRCODE_VERSION_35 =  35; 
        public const int LK_QRCODE_VERSION_36 =  36; 
        public const int LK_QRCODE_VERSION_37 =  37; 
        public const int LK_QRCODE_VERSION_38 =  38; 
        public const int LK_QRCODE_VERSION_39 =  39; 
        public const int LK_QRCODE_VERSION_40 =  40; 
		//DATAMATRIX
		public const int LK_DATAMATRIX_EC_LEVEL_0 = 0;
		/// <summary>
		/// Unlike the QR levels these are not ordinals: each value equals the number in its name,
		/// and the gaps between them (for example 60) have no named constant.
		/// </summary>
		public const int LK_DATAMATRIX_EC_LEVEL_50 = 50;
		public const int LK_DATAMATRIX_EC_LEVEL_80 = 80;
		public const int LK_DATAMATRIX_EC_LEVEL_100 = 100;
		public const int LK_DATAMATRIX_EC_LEVEL_140 = 140;
		public const int LK_DATAMATRIX_EC_LEVEL_200 = 200;
		//Styles
		public const int LK_TTF_NORMAL = 0x0001;
		/// <summary>
		/// Style values are distinct bits, with 0x0004 and 0x0008 unused, so they combine by OR;
		/// bold with underline is 0x0002 | 0x0020 = 0x0022, passed as the FontStyle argument of
		/// CPCLPrintText2Image.
		/// </summary>
		public const int LK_TTF_BOLD = 0x0002;
		public const int LK_TTF_ITALIC = 0x0010;
		public const int LK_TTF_UNDERLINE = 0x0020;
		//ReversePrint
		public const int LK_TTF_REVERSE_NO = 0;
		/// <summary>
		/// Matches the ReversePrint argument of CPCLPrintText2Image; only 0 and 1 are named.
		/// </summary>
		public const int LK_TTF_REVERSE_YES = 1;

		/// <summary>
		/// The private constructor blocks instances, so all members are reached through the class
		/// name.
		/// </summary>
		private LKPrint()
		{
		}

		/// <summary>
		/// PortName is converted to a null-terminated ANSI copy for the duration of the call.
		/// Because SetLastError is set, the OS error left by the native code is available through
		/// Marshal.GetLastWin32Error, and it must be read before another interop call replaces it.
		/// </summary>
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int OpenPort(string PortName, int BaudRate);  // OpenPort
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int ClosePort();  // ClosePort

		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int PrinterCheck();

		/// <summary>
		/// The lower-case name is looked up as written first; because ExactSpelling is false and
		/// CharSet is Ansi, the runtime also tries the name with an A suffix if the plain export is
		/// missing.
		/// </summary>
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int status();      //status

		/// <summary>
		/// HorizonOffset and LabelHeight are text while the resolutions and Quantity are ints, so
		/// numeric offsets and heights are converted to strings first; for example 400 is passed as
		/// "400".
		/// </summary>
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetForm(string HorizonOffset,int XResol, int YResol, string LabelHeight, int Quantity);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int PrintForm();

		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetMeasure(int Measure);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetJustification(int Justify);

		/// <summary>
		/// PrintX and PrintY are strings here, while SetConcat and MultiLineText take int
		/// coordinates, so the same position must be formatted differently depending on the call.
		/// </summary>
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int CPCLPrintText(int Rotation, int FontType, int FontSize, string PrintX, string PrintY, string Data, int count);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetConcat(int ConcatMode, int PrintX, int PrintY);

		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int ConcatText(int FontType, int FontSize, int Offset, string Data);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int ResetConcat();

		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetMultiLine(int LineHeight);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int MultiLineText(int Rotation, int FontType, int FontSize, int PrintX, int PrintY);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int MultiLineData(string Data);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int ResetMultiLine();

		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetMagnify(int Width, int Height);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int ResetMagnify();
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetFormMode();

		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetJournalMode();
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int CPCLPrintBarCode(int Rotation, int BarCodeType, int NB, int Ratio, int BarHeight, string PrintX, string PrintY, string Data, int count);

		/// <summary>
		/// All coordinates and the thickness are passed by value as ints, with no string
		/// conversion.
		/// </summary>
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int PrintBox(int xs, int ys, int xx, int yx, int Thickness);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int PrintLine(int xs, int ys, int xx, int yx, int Thickness);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int InverseLine(int xs, int ys, int xx, int yx, int Thickness);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetPattern(int PatternNum);

		/// <summary>
		/// The byte array is marshalled as a pointer to its first element and its length is not
		/// passed, so the native code receives no size information beyond the BytesWidth and
		/// DotHeight arguments.
		/// </summary>
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int PrintGraphic(int BytesWidth, int DotHeight, int PrintX, int PrintY, byte[] Data);

		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetContrast(int Darkness);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetPageWidth(int PageWidth);
		
		//
		//  RUBYxH Only
		//
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int CPCLPrintImage(string ImageName, string PrintX, string PrintY);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int CPCLSetBarCode(int FontNum, int FontSize, string Offset);

		/// <summary>
		/// Coordinates are strings while the unit sizes, column and security level are ints; Data
		/// goes through the same ANSI conversion as every other string argument.
		/// </summary>
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int CPCL2DPrintBarCode( int Rotation, int BarCodeType, string PrintX, string PrintY, int UnitWidth, 
					int UnitHeight, int Column, int SecurityLevel, string Data);
		
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int CPCLPrintBitmap(string ImageName, string PrintX, string PrintY);
		
		/// <summary>
		/// FontStyle takes the LK_TTF style bits OR-ed together, and ReversePrint takes
		/// LK_TTF_REVERSE_NO or LK_TTF_REVERSE_YES.
		/// </summary>
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int CPCLPrintText2Image(int Orientation, string PrintX, string PrintY,	string FontFace, int FontStyle, int FontSize, string TextData, int ReversePrint);
		
		//
		// CPCL command
		//
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetMedia(int Mode);
		
		/// <summary>
		/// Bytes pass through unchanged, with no ANSI conversion, unlike the string methods. The
		/// native side sees only a pointer, so cmdlen carries the length and must not exceed
		/// usercmd.Length.
		/// </summary>
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int UserCommand(byte[] usercmd, int cmdlen);	// 사용자 임의 CPCL

		/// <summary>
		/// The string is converted to the system ANSI code page before the call, so characters with
		/// no mapping in that code page are best-fit mapped or replaced with '?'; UserCommand
		/// avoids this conversion for exact bytes.
		/// </summary>
		[DllImport(SEWOODIR, SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=false, CallingConvention=CallingConvention.StdCall)]
		public static extern int UserString(string customstring);		// 사용자 임의 String (개행문자 제외)
	}
}
