namespace LKCSharpSamplePrint
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receipt printer library
    /// </summary>

    public class LKPrint
    {     
    /// <summary>
        /// Library file name
        /// </summary>
        public const string SEWOODIR = "LKESCAPI.dll";
        
        /// <summary>
        /// Operation is complete normally.
        /// </summary>
        public const int LK_SUCCESS = (0);

        /// <summary>
        /// Not finished properly for lack of memory, etc
        /// </summary>
        public const int LK_CREATE_ERROR = (1);

        /// <summary>
        /// OpenPort function has not been executed.
        /// </summary>
        public const int LK_NOT_OPENED = (0x02);

        /// <summary>
        /// Not open port
        /// </summary>
        public const int LK_FAIL = (-1);



		#region Printer Status

        /// <summary>
        /// Over current, etc
        /// </summary>
        public const int LK_STS_PRINTEROFF = 0x0080;

        /// <summary>
        /// Track data is being read.
        /// </summary>
        public const int LK_STS_MSR_READ = 0x0040;

        /// <summary>
        /// No paper
        /// </summary>
        public const int LK_STS_PAPER_EMPTY = 0x0020;

        /// <summary>
        /// Upper cover open
        /// </summary>
        public const int LK_STS_COVER_OPEN = 0x0010;

        /// <summary>
        /// Automatic power off status by low voltage
        /// </summary>
        public const int LK_STS_BATTERY_LOW = 0x0008;

        /// <summary>
        /// Printer normal
        /// </summary>
        public const int LK_STS_NORMAL = 0x0000;
	
	#endregion



		#region Definition for PrintText()

		/// <summary>
        /// Align left
        /// </summary>
        public const int LK_ALIGNMENT_LEFT = 0;

        /// <summary>
        /// Align center
        /// </summary>
        public const int LK_ALIGNMENT_CENTER = 1;

        /// <summary>
        /// Align right
        /// </summary>
        public const int LK_ALIGNMENT_RIGHT = 2;

	#endregion



		#region Definition for PrintBitMap()

        /// <summary>
        /// High speed mode
        /// </summary>
        public const int LK_BITMAP_NORMAL = 0;

        /// <summary>
        /// Width double printing mode
        /// </summary>
        public const int LK_BITMAP_WIDTH_DOUBLE = 1;

        /// <summary>
        /// Height double printing mode
        /// </summary>
        public const int LK_BITMAP_HEIGHT_DOUBLE = 2;

        /// <summary>
        /// Both width and height double printing mode
        /// </summary>
        public const int LK_BITMAP_WIDTH_HEIGHT_DOUBLE = 3;

        /// <summary>
        /// No dithering but binarization
        /// </summary>
        public const int LK_BITMAP_NO_DITHER = 0;

        /// <summary>
        /// Error Diffusion dithering
        /// </summary>
        public const int LK_BITMAP_ERROR_DIFFUSION = 1;

        /// <summary>
        /// Ordered dithering
        /// </summary>
        public const int LK_BITMAP_ORDERED_DITHER = 2;

	#endregion

    

		#region Definition for PrintText()

        /// <summary>
        /// Default font
        /// </summary>
        public const int LK_FNT_DEFAULT = 0x00;

        /// <summary>
        /// Small letter(FNTB)
        /// </summary>
        public const int LK_FNT_FONTB = 0x01;

        /// <summary>
        /// Bold
        /// </summary>
        public const int LK_FNT_BOLD = 0x08;

        /// <summary>
        /// Underline
        /// </summary>
        public const int LK_FNT_UNDERLINE = 0x80;


        
        /// <summary>
        /// Text size width 1
        /// </summary>
        public const int LK_TXT_1WIDTH = 0x00;

        /// <summary>
        /// Text size width 2
        /// </summary>
        public const int LK_TXT_2WIDTH = 0x10;

        /// <summary>
        /// Text size width 3
        /// </summary>
        public const int LK_TXT_3WIDTH = 0x20;

        /// <summary>
        /// Text size width 4
        /// </summary>
        public const int LK_TXT_4WIDTH = 0x30;

        /// <summary>
        /// Text size width 5
        /// </summary>
        public const int LK_TXT_5WIDTH = 0x40;

        /// <summary>
        /// Text size width 6
        /// </summary>
        public const int LK_TXT_6WIDTH = 0x50;

        /// <summary>
        /// Text size width 7
        /// </summary>
        public const int LK_TXT_7WIDTH = 0x60;

        /// <summary>
        /// Text size width 8
        /// </summary>
        public const int LK_TXT_8WIDTH = 0x70;
        


        /// <summary>
        /// Text size height 1
        /// </summary>
        public const int LK_TXT_1HEIGHT = 0x00;

        /// <summary>
        /// Text size height 2
        /// </summary>
        public const int LK_TXT_2HEIGHT = 0x01;

        /// <summary>
        /// Text size height 3
        /// </summary>
        public const int LK_TXT_3HEIGHT = 0x02;

        /// <summary>
        /// Text size height 4
        /// </summary>
        public const int LK_TXT_4HEIGHT = 0x03;

        /// <summary>
        /// Text size height 5
        /// </summary>
        public const int LK_TXT_5HEIGHT = 0x04;

        /// <summary>
        /// Text size height 6
        /// </summary>
        public const int LK_TXT_6HEIGHT = 0x05;

        /// <summary>
        /// Text size height 7
        /// </summary>
        public const int LK_TXT_7HEIGHT = 0x06;

        /// <summary>
        /// Text size height 8
        /// </summary>
        public const int LK_TXT_8HEIGHT = 0x07;

	#endregion


	
        #region Definition for Printing barcode
		
        /// <summary>
        /// Convert binary to PDF417 barcode
        /// </summary>
    	public const int LK_BCS_PDF417   = (200);
                           
        /// <summary>
        /// Convert binary to MAXI CODE barcode
        /// </summary>
    	public const int LK_BCS_MAXICODE   = (201);
                      
        /// <summary>
        /// Convert binary to QR code barcode
        /// </summary>
    	public const int LK_BCS_QRCODE   = (202);

        /// <summary>
        /// Convert binary to Data Matrix barcode
        /// </summary>
    	public const int LK_BCS_DATAMATRIX  = (203);
    
        /// <summary>
        /// UPC-A barcode
        /// </summary>
    	public const int LK_BCS_UPCA   = (101);
                              
        /// <summary>
        /// UPC-E barcode
        /// </summary>
    	public const int LK_BCS_UPCE   = (102);
                              
        /// <summary>
        /// EAN8 barcode
        /// </summary>
    	public const int LK_BCS_EAN8   = (103);
                              
        /// <summary>
        /// EAN13 barcode
        /// </summary>
    	public const int LK_BCS_EAN13   = (104);
                              
        /// <summary>
        /// JAN8 barcode
        /// </summary>
    	public const int LK_BCS_JAN8   = (105);
                     
        /// <summary>
        /// JAN13 barcode
        /// </summary>
    	public const int LK_BCS_JAN13   = (106);
                            
        /// <summary>
        /// ITF barcode
        /// </summary>
    	public const int LK_BCS_ITF   = (107);
                              
        /// <summary>
        /// Codabar barcode
        /// </summary>
    	public const int LK_BCS_Codabar   = (108);
                           
        /// <summary>
        /// Code39 barcode
        /// </summary>
    	public const int LK_BCS_Code39   = (109);
                           
        /// <summary>
        /// Code93 barcode
        /// </summary>
    	public const int LK_BCS_Code93   = (110);
                           
        /// <summary>
        /// Code128barcode
        /// </summary>
    	public const int LK_BCS_Code128   = (111);
                           
        /// <summary>
        /// 3 of 5 code barcode
        /// </summary>
    	public const int LK_BCS_3OF5   = (112);
                              
        /// <summary>
        /// Barcode HRI character value: Not printed
        /// </summary>
    	public const int LK_HRI_TEXT_NONE = (0);
                     
        /// <summary>
        /// Barcode HRI character value: Print above barcode
        /// </summary>
    	public const int LK_HRI_TEXT_ABOVE = (1);
                     
        /// <summary>
        /// Barcode HRI character value: Print below barcode
        /// </summary>
    	public const int LK_HRI_TEXT_BELOW = (2);

    #endregion


    
        #region Definition for MSR

        /// <summary>
        /// Checksum error
        /// </summary>
    	public const int LK_CHECKSUM_ERROR = (0x01);

        /// <summary>
        /// Timeout error
        /// </summary>
    	public const int LK_TIMEOUT_ERROR  = (0x02);

        #endregion
     

        /// <summary>
        /// Open serial port
        /// </summary>
        /// <param name="PortName">Serial port name for using</param>
        /// <param name="BaudRate">Enter 9600</param>
        /// <returns>Printer handle</returns>

        [DllImport("LKESCAPI.dll", SetLastError=true, ExactSpelling=true)]
        public static extern int   OpenPort(String  PortName, int  BaudRate);



        /// <summary>
        /// Close serial port
        /// </summary>
        /// <returns></returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int ClosePort();




		//////////////////////////////////////////////////////Print function//////////////////////////////////

        /// <summary>
        /// Send print after adding "\n" at the end of data
        /// </summary>
        /// <param name="Data">Char string for printing</param>
        /// <returns>Success or fail</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int PrintNormal(String  Data);


        /// <summary>
        /// Print letters
        /// </summary>
        /// <param name="Data">Byte data for printing</param>
        /// <param name="Alignment">Align 0: Left, 1: Center, 2: Right</param>
        /// <param name="Options">Option value
        /// Ex) LK_FNT_DEFAULT | LK_TXT_1WIDTH | LK_TXT_1HEIGHT
        /// LK_FNT_FONTB  : Small letter
        /// LK_FNT_BOLD : Bold
        /// LK_FNT_UNDERLINE : Underline
        /// LK_TXT_1WIDTH ~ LK_TXT_8WIDTH  : Width size
        /// LK_TXT_1HEIGHT ~ LK_TXT_8HEIGHT : Height size
        /// </param>
        /// <param name="TextSize">Letter size.
        /// 0: 9pt. 
        /// 1:11pt. 
        /// 2:14pt. 
        /// 3:18pt. 
        /// 4:20pt. 
        /// 5:22pt. 
        /// 6:24pt. 
        /// 7:28pt. 
        /// 8:32pt. 
        /// 9:36pt. 
        /// 10:42pt. 
        /// 11:48pt. 
        /// 12:56pt. 
        /// 13:72pt. 
        /// 14:84pt. 
        /// 15:112pt
        /// </param>
        /// <returns>Success or fail</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int PrintText (String  Data, int Alignment, int Options,int TextSize);



        /// <summary>
        /// Print character strings without printing "\n" at the end
        /// </summary>
        /// <param name="Data">Character strings for printing</param>
        /// <returns>If success 0</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int PrintString(String Data);


        /// <summary>
        /// Print bitmap files
        /// </summary>
        /// <param name="BitmapFile">Bitmap file name for printing</param>
        /// <param name="Alignment">Align 0: Left, 1: Center, 2: Right</param>
        /// <param name="Mode">Print mode 0: No dithering binarization, 1: Error Diffusion, 2: Ordered dithering</param>
        /// <returns>Success or fail</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int PrintBitmap(String   BitmapFile, int Alignment, int Mode);



        /// <summary>
        /// Print barcodes
        /// </summary>
        /// <param name="Data">Character string for barcode</param>
        /// <param name="Symbology">Barcode type.
        /// LK_BCS_PDF417(200)
        /// LK_BCS_MAXICODE(201)
        /// LK_BCS_QRCODE(202)
        /// LK_BCS_DATAMATRIX(203)
        /// LK_BCS_UPCA(101)
        /// LK_BCS_UPCE(102)
        /// LK_BCS_EAN8(103)
        /// LK_BCS_EAN13(104)
        /// LK_BCS_JAN8(105)
        /// LK_BCS_JAN13(106)
        /// LK_BCS_ITF(107)
        /// LK_BCS_Codabar(108)
        /// LK_BCS_Code39(109)
        /// LK_BCS_Code93(110)
        /// LK_BCS_Code128(111)
        /// LK_BCS_3OF5(112)
        /// </param>
        /// <param name="Height">Barcode height</param>
        /// <param name="Width">Barcode width</param>
        /// <param name="Alignment">Align 0: Left, 1: Center, 2: Right</param>
        /// <param name="TextPosition">Barcode HRI character value. 0: Not printed, 1: Print above barcode, 2: Print below barcode</param>
        /// <returns>Success or fail</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int PrintBarCode(String   Data, int Symbology, int Height, int Width , int   Alignment , int TextPosition);


        //////////////////////////////////////////// Printer status inspection///////////////////////////////
        /// <summary>
        /// Device connection inquiry
        /// </summary>
        /// <returns>Returns the received communications port handle</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int   PrinterCheck();




       /// <summary>
        /// Printer status inquiry
        /// </summary>
        /// <returns>0: Device disconnected, 128: Over current, 64: Track data read, 32: No paper, 16: Upper cover open, 8: Auto power off by low voltage</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int status();

        
	
		////////////////////////////////////////// Other functions //////////////////////////////////////


        /// <summary>
        /// Feed paper and cut
        /// </summary>
        /// <param name="LFCount">Feed value of line units. Cut ,if 0
        /// In case of 100 automatic, value of automatic cutting is 0.
        /// In case of supporting cutting function, cut instead of printing LFCount.
        /// </param>
        /// <returns>Success or fail</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int LineFeed(  int LFCount );



        /// <summary>
        /// Print images in NVMemory
        /// </summary>
        /// <param name="NVImageNumber">Number of images in NVMemory for printing</param>
        /// <returns>Success or fail</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int PrintNVBitmap(int NVImageNumber);




        //////////////////////////////////////////// Magnetic stripe reader///////////////////////////////

        /// <summary>
        /// Set track for reading
        /// </summary>
        /// <param name="SelectTrack">Track for reading</param>
        /// <returns>
        /// </returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int MSRSelectTrack( int SelectTrack );




        /// <summary>
        /// After executing MSR_SelectTrack, track information is saved at overall buffers and completion of card information reading waits.
        /// DataTrack includes card data.
        /// If single track reader, LK_sizeof(Track1)+15 ,if double track reader, LK_sizeof(Track1)*2+30 or bigger.
        /// Check the size of track 2 and 3 of DataTrack.
        /// If track data error occurs, -1 is inputted.
        /// </summary>
        /// <param name="DataTrack1">Track data 1. LK_sizeof(Track1)</param>
        /// <param name="DataTrack2">Track data 2. LK_sizeof(Track2)</param>
        /// <param name="DataTrack3">Track data 3. LK_sizeof(Track3)</param>
        /// <returns>Returns 0 after normal execution. Card reading is cancelled</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int MSRReadTrack(  byte[]  DataTrack1, byte[]   DataTrack2, byte[] DataTrack3);



        /// <summary>
        /// Two-track payment terminal
        /// DataTrack includes card data.
        /// If single track reader, LK_sizeof(Track1)+15 ,if double track reader, LK_sizeof(Track1)*2+30 or bigger.
        /// Check the size of track data of DataTrack.
        /// If track data error occurs, -1 is inputted.
        /// </summary>
        /// <param name="DataTrack1">Track data 1. LK_sizeof(Track1)</param>
        /// <param name="DataTrack2">Track data 2. LK_sizeof(Track2)</param>
        /// <param name="DataTrack3">Track data 3. LK_sizeof(Track3)</param>
        /// <param name="DataTrack4">Track data 4. LK_sizeof(Track4)</param>
        /// <returns>Returns 0 after normal execution, Card reading is cancelled</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int MSRReadTrackDual(  byte[]  DataTrack1, byte[]   DataTrack2, byte[] DataTrack3, byte[] DataTrack4 );


        /// <summary>
        /// Function for cancelling working MSR_ReadTrack
        /// </summary>
        /// <returns>Returns 0 after normal execution, no working error</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int MSRReadCancel();

        

        /// <summary>
        /// Letters save as image and print image 
        /// </summary>
        /// <param name="TextData">Character string for printing</param>
        /// <param name="FontFace">Font to be used for printing
		///	The maximum size of a adding font name is 32.
        /// If no input, default setting is "Arial"
        /// </param>
        /// <param name="FontStyle">Font of transparent character image that is used for printing
        /// 0 : Normal, 1 : Bold, 2 : Italic 3 : Underline
        /// FontStyle values can be mixed.
        /// Ex) Bold+Italic = 1+2 or Bold+Italic+Underline = 1+2+3) </param>
        /// <param name="FontSize">Font size.
        /// Size of print area is allocated twice against a character size.
        /// </param>
        /// <param name="Alignment">Align 0: Left, 1: Center, 2: Right</param>
        /// <returns>If success 0</returns>

        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int PrintText2Image (String TextData, String FontFace, int FontStyle, int FontSize, int Alignment );

        ///<summary>
        ///Labelr-end Ready Select
        ///Used when using label paper.
        ///The paper alongs backwards down to B/end Mark sensor and B/end Mark sensor searches label paper middle except others and if search Ready it stops.
        ///</summary>
        ///<returns>Success or fail</returns>
        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int BlackMarkON (int FeedCount);

        /// <summary>
        /// Option for print
        /// if other device used this option, use communication option for B/E mark sensor.
        /// Used when printing label paper.
        /// It searches B/E mark(that will stop Ready) and it is used only when getting the changed position.
        /// </summary>
        /// <returns>Success or fail</returns>
        [DllImport("LKESCAPI.dll" , SetLastError=true , ExactSpelling=true) ]
        public static extern int BlackMarkSearch();


        /// <summary>
        /// Print PDF417 barcode
        /// </summary>
        /// <param name="PdfData">Character string for printing</param>
        /// <param name="DataLength">Length of PdfData</param>
        /// <param name="NumberOfColumns">0: Set automatically, Set 14~144</param>
        /// <param name="CellWidth">Width of one dot. 1: 3dot, 2: 6dot 3: 9dot 4: 12dot , 5: 15dot, 6: 18dot 7: 21dot, 8: 24dot 9: 27dot, 10:30dot</param>
        /// <param name="Alignment">Align 0: Left, 1: Center, 2: Right</param>
        /// <returns>Success or fail</returns>
        [DllImport("LKESCAPI.dll", SetLastError = true, ExactSpelling = true)]
        public static extern int PrintPDF417(string PdfData,int DataLength,int NumberOfColumns,int CellWidth,int Alignment);


        /// <summary>
        /// Print QR code
        /// </summary>
        /// <param name="Data">Character string for printing</param>
        /// <param name="DataLength">Length of Data</param>
        /// <param name="ModuleSize">Barcode size(dot)(1~10)</param>
        /// <param name="ECLevel">Level of error correction(0~4)</param>
        /// <param name="Alignment">Align 0: Left, 1: Center, 2: Right</param>
        /// <returns>Success or fail</returns>
        [DllImport("LKESCAPI.dll", SetLastError = true, ExactSpelling = true)]

        public static extern int PrintQRCode(string Data, int DataLength, int ModuleSize, int ECLevel, int Alignment);


        /// <summary>
        /// Every import names the DLL with a literal string, so changing SEWOODIR does not change
        /// which library is loaded. The library is loaded on the first call, and a missing file
        /// fails only then. No function takes a port handle: all calls act on the port opened by
        /// the last successful OpenPort. cmdlen is the number of bytes sent from usercmd and should
        /// not exceed its length.
        /// </summary>
        [DllImport("LKESCAPI.dll", SetLastError = true, ExactSpelling = true)]
        public static extern int UserCommand(byte[] usercmd, int cmdlen);

        [DllImport("LKESCAPI.dll", SetLastError = true, ExactSpelling = true)]
        public static extern int UserString(string customstring);

        /// <summary>
        /// Every member is static or const, so instances are never needed and this constructor
        /// blocks creating them.
        /// </summary>
        private LKPrint()
        {
        }
    }
    
}
