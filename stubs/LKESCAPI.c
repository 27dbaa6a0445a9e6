/*
 * Stand-in for LKESCAPI.dll, the receipt printer maker's driver library, which can't be had:
 * the members that Form1 calls, each writing the printer's ESC/POS command bytes to the port
 * that OpenPort opened (lkcommon.c). Built as libLKESCAPI.so beside the program's exe.
 */
#include <ctype.h>
#include <stdlib.h>
#include <string.h>
#include "lkcommon.h"

/* The escape sequences of PrintNormal ("ESC|" and a code that ends in a capital letter). */
static const struct {
	const char *code;
	const char *bytes;
	int length;
} sequences[] = {
	{ "cA", "\x1b" "a\1", 3 },	/* centre */
	{ "rA", "\x1b" "a\2", 3 },	/* right */
	{ "bC", "\x1b" "E\1", 3 },	/* bold */
	{ "uC", "\x1b-\1", 3 },		/* underline */
	{ "2C", "\x1d!\x10", 3 },	/* double width */
	{ "fP", "\x1dVB\0", 4 },	/* feed and cut */
};

/* Left-aligned and plain again, after a line that set an attribute. */
static const char normal[] = "\x1b" "a\0\x1b" "E\0\x1b-\0\x1d!\0";

int PrintNormal(const char *Data)
{
	FILE *f = command();
	const char *p, *end;
	size_t i;
	int attributes = 0;

	for (p = Data; *p; p++) {
		if (p[0] == 0x1b && p[1] == '|') {
			for (end = p += 2; *end && !isupper(*end); end++)
				;
			if (!*end)
				break;
			for (i = 0; i < sizeof sequences / sizeof *sequences; i++)
				if (strlen(sequences[i].code) == (size_t)(end + 1 - p) && !strncmp(sequences[i].code, p, end + 1 - p))
					fwrite(sequences[i].bytes, 1, sequences[i].length, f);
			attributes = 1;
			p = end;
			continue;
		}
		fputc(*p, f);
		if (*p == '\n' && attributes) {
			fwrite(normal, 1, sizeof normal - 1, f);
			attributes = 0;
		}
	}
	return send_command(f);
}

int UserString(const char *customstring)
{
	FILE *f = command();

	fputs(customstring, f);
	return send_command(f);
}

/* Options are ESC ! bits, TextSize GS ! n. */
int PrintText(const char *Data, int Alignment, int Options, int TextSize)
{
	FILE *f = command();

	fprintf(f, "\x1b" "a%c\x1b!%c\x1d!%c%s\x1b!%c\x1d!%c\x1b" "a%c", Alignment, Options, TextSize, Data, 0, 0, 0);
	return send_command(f);
}

int PrintBarCode(const char *Data, int Symbology, int Height, int Width, int Alignment, int TextPosition)
{
	/* GS k m for LK_BCS_UPCA (101) … LK_BCS_Code128 (111) */
	static const char types[] = { 65, 66, 68, 67, 68, 67, 70, 71, 69, 72, 73 };
	FILE *f;

	if (Symbology < 101 || Symbology > 111)
		return LK_FAIL;
	f = command();
	fprintf(f, "\x1b" "a%c\x1dh%c\x1dw%c\x1dH%c\x1dk%c%c%s\x1b" "a%c", Alignment, Height,
			Width < 2 ? 2 : Width > 6 ? 6 : Width, TextPosition, types[Symbology - 101], (int)strlen(Data), Data, 0);
	return send_command(f);
}

/* GS ( k: the symbol's settings, its data stored, then printed; symbol 48 is PDF417, 49 QR code. */
static int print_symbol(int symbol, const char *settings, int settings_length, const char *Data, int DataLength, int Alignment)
{
	FILE *f = command();
	int length = DataLength ? DataLength : (int)strlen(Data);

	fprintf(f, "\x1b" "a%c", Alignment);
	fwrite(settings, 1, settings_length, f);
	fprintf(f, "\x1d(k%c%c%cP0", (length + 3) & 0xff, (length + 3) >> 8, symbol);
	fwrite(Data, 1, length, f);
	fprintf(f, "\x1d(k%c%c%cQ0\x1b" "a%c", 3, 0, symbol, 0);
	return send_command(f);
}

int PrintPDF417(const char *Data, int DataLength, int NumberOfColumns, int CellWidth, int Alignment)
{
	char settings[] = { 0x1d, '(', 'k', 3, 0, 48, 'A', NumberOfColumns, 0x1d, '(', 'k', 3, 0, 48, 'C', CellWidth };

	return print_symbol(48, settings, sizeof settings, Data, DataLength, Alignment);
}

int PrintQRCode(const char *Data, int DataLength, int ModuleSize, int ECLevel, int Alignment)
{
	char settings[] = { 0x1d, '(', 'k', 4, 0, 49, 'A', '2', 0, 0x1d, '(', 'k', 3, 0, 49, 'C', ModuleSize,
		0x1d, '(', 'k', 3, 0, 49, 'E', '0' + ECLevel };

	return print_symbol(49, settings, sizeof settings, Data, DataLength, Alignment);
}

/* GS v 0: the image as raster dots, aligned as asked. */
static int print_image(struct image *img, int Alignment)
{
	FILE *f = command();

	fprintf(f, "\x1b" "a%c\x1dv0%c%c%c%c%c", Alignment, 0, img->stride & 0xff, img->stride >> 8, img->height & 0xff, img->height >> 8);
	fwrite(img->bits, img->stride, img->height, f);
	fprintf(f, "\x1b" "a%c", 0);
	free(img->bits);
	return send_command(f);
}

int PrintBitmap(const char *BitmapFile, int Alignment, int Mode)
{
	struct image img;

	if (load_bitmap(BitmapFile, &img) != LK_SUCCESS)
		return LK_FAIL;
	return print_image(&img, Alignment);
}

int PrintText2Image(const char *TextData, const char *FontFace, int FontStyle, int FontSize, int Alignment)
{
	struct image img;

	text_image(TextData, FontFace, FontStyle, FontSize, &img);
	return print_image(&img, Alignment);
}
