/*
 * Stand-in for CPCLAPI.dll, the label printer maker's driver library, which can't be had: the
 * members that the label example calls, each writing its CPCL command to the port that OpenPort
 * opened (lkcommon.c). Built as libCPCLAPI.so beside the example's exe.
 */
#include <stdlib.h>
#include "lkcommon.h"

int SetForm(const char *HorizonOffset, int XResol, int YResol, const char *LabelHeight, int Quantity)
{
	FILE *f = command();

	fprintf(f, "! %s %d %d %s %d\r\n", HorizonOffset, XResol, YResol, LabelHeight, Quantity);
	return send_command(f);
}

int PrintForm(void)
{
	FILE *f = command();

	fputs("FORM\r\nPRINT\r\n", f);
	return send_command(f);
}

/* Rotation: LK_CPCL_NO_ROTATION, LK_CPCL_90_ROTATION, LK_CPCL_180_ROTATION, LK_CPCL_270_ROTATION */
int CPCLPrintText(int Rotation, int FontType, int FontSize, const char *PrintX, const char *PrintY, const char *Data, int count)
{
	static const char *commands[] = { "TEXT", "T90", "T180", "T270" };
	FILE *f = command();

	fprintf(f, "%s %d %d %s %s %s\r\n", commands[Rotation & 3], FontType, FontSize, PrintX, PrintY, Data);
	if (count)
		fprintf(f, "COUNT %d\r\n", count);
	return send_command(f);
}

int CPCLPrintBarCode(int Rotation, int BarCodeType, int NB, int Ratio, int BarHeight, const char *PrintX, const char *PrintY,
		const char *Data, int count)
{
	/* the names of LK_CPCL_BCS_39 (0) … LK_CPCL_BCS_PLUS5 (28) */
	static const char *types[] = { "39", "39C", "F39", "F39C", "93", "128", "UCCEAN128", "CODABAR", "CODABAR16",
		"EAN8", "EAN82", "EAN85", "EAN13", "EAN132", "EAN135", "I2OF5", "POSTNET", "UPCA", "UPCA2", "UPCA5",
		"UPCE", "UPCE2", "UPCE5", "MSI", "MSI10", "MSI1010", "MSI1110", "PLUS2", "PLUS5" };
	FILE *f;

	if (BarCodeType < 0 || BarCodeType > 28)
		return LK_FAIL;
	f = command();
	/* LK_CPCL_BCS_0RATIO (1) … LK_CPCL_BCS_4RATIO (5) are ratios 0 … 4, the rest 20 … 30 */
	fprintf(f, "%s %s %d %d %d %s %s %s\r\n", Rotation ? "VBARCODE" : "BARCODE", types[BarCodeType], NB,
			Ratio <= 5 ? Ratio - 1 : Ratio + 14, BarHeight, PrintX, PrintY, Data);
	if (count)
		fprintf(f, "COUNT %d\r\n", count);
	return send_command(f);
}

/* BarCodeType: LK_CPCL_BCS_PDF417, LK_CPCL_BCS_QRCODE, LK_CPCL_BCS_DATAMATRIX */
int CPCL2DPrintBarCode(int Rotation, int BarCodeType, const char *PrintX, const char *PrintY, int UnitWidth, int UnitHeight,
		int Column, int SecurityLevel, const char *Data)
{
	const char *barcode = Rotation ? "VBARCODE" : "BARCODE";
	FILE *f = command();

	if (BarCodeType == 0)
		fprintf(f, "%s PDF-417 %s %s XD %d YD %d C %d S %d\r\n%s\r\nENDPDF\r\n", barcode, PrintX, PrintY, UnitWidth, UnitHeight,
				Column, SecurityLevel, Data);
	else if (BarCodeType == 1)	/* error correction LK_QRCODE_EC_LEVEL_L … _H, data in automatic mode */
		fprintf(f, "%s QR %s %s M 2 U %d\r\n%cA,%s\r\nENDQR\r\n", barcode, PrintX, PrintY, UnitWidth, "LMQH"[SecurityLevel & 3], Data);
	else
		fprintf(f, "%s DATAMATRIX %s %s H %d C %d Q %d\r\n%s\r\nENDDATAMATRIX\r\n", barcode, PrintX, PrintY, UnitWidth, Column,
				SecurityLevel, Data);
	return send_command(f);
}

int PrintBox(int xs, int ys, int xx, int yx, int Thickness)
{
	FILE *f = command();

	fprintf(f, "BOX %d %d %d %d %d\r\n", xs, ys, xx, yx, Thickness);
	return send_command(f);
}

int PrintLine(int xs, int ys, int xx, int yx, int Thickness)
{
	FILE *f = command();

	fprintf(f, "LINE %d %d %d %d %d\r\n", xs, ys, xx, yx, Thickness);
	return send_command(f);
}

/* EG: the image's width in bytes, its height, where it goes, and its dots in hexadecimal. */
static int print_graphic(struct image *img, const char *PrintX, const char *PrintY)
{
	FILE *f = command();
	int i;

	fprintf(f, "EG %d %d %s %s ", img->stride, img->height, PrintX, PrintY);
	for (i = 0; i < img->stride * img->height; i++)
		fprintf(f, "%02X", img->bits[i]);
	fputs("\r\n", f);
	free(img->bits);
	return send_command(f);
}

int CPCLPrintBitmap(const char *ImageName, const char *PrintX, const char *PrintY)
{
	struct image img;

	if (load_bitmap(ImageName, &img) != LK_SUCCESS)
		return LK_FAIL;
	return print_graphic(&img, PrintX, PrintY);
}

int CPCLPrintText2Image(int Orientation, const char *PrintX, const char *PrintY, const char *FontFace, int FontStyle, int FontSize,
		const char *TextData, int ReversePrint)
{
	struct image img;
	int i;

	text_image(TextData, FontFace, FontStyle, FontSize, &img);
	for (i = 0; ReversePrint && i < img.stride * img.height; i++)	/* LK_TTF_REVERSE_YES: white on black */
		img.bits[i] = ~img.bits[i];
	return print_graphic(&img, PrintX, PrintY);
}
