/* Shared by the stand-ins for LKESCAPI.dll and CPCLAPI.dll (see lkcommon.c). */
#include <stdio.h>

#define LK_SUCCESS 0
#define LK_NOT_OPENED 2
#define LK_FAIL (-1)

/* One bit a dot, 1 black, rows of stride bytes, leftmost dot in the high bit. */
struct image {
	int height, stride;
	unsigned char *bits;
};

FILE *command(void);
int send_command(FILE *f);
int load_bitmap(const char *BitmapFile, struct image *img);
int text_image(const char *TextData, const char *FontFace, int FontStyle, int FontSize, struct image *img);
