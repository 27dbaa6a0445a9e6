/*
 * Stand-in code shared by the replacements of LKESCAPI.dll and CPCLAPI.dll, the printer maker's
 * driver libraries, which can't be had: the port (a TCP connection or a serial device), the
 * printer's status, and one-bit images made from a bitmap file (stb_image) or from text drawn in
 * a TrueType font (cairo with fontconfig). Each library is built with its own copy.
 */
#include <cairo.h>
#include <fcntl.h>
#include <math.h>
#include <netdb.h>
#include <poll.h>
#include <stb_image.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <termios.h>
#include <unistd.h>
#include "lkcommon.h"

#define STATUS_REQUEST "\x1bv"	/* ESC v: transmit the printer's status byte */

static int port = -1;
static int last_status;
static char *command_bytes;
static size_t command_length;

/* "COM1:" … "COM9:" and "USB" name serial devices (in the working directory, without the
   colon); any other name is a host, and BaudRate its TCP port. */
int OpenPort(const char *PortName, int BaudRate)
{
	size_t length = strlen(PortName);
	struct termios tio;
	struct addrinfo hints = { .ai_socktype = SOCK_STREAM }, *ai;
	char name[256];

	if ((length && PortName[length - 1] == ':') || strcmp(PortName, "USB") == 0) {
		snprintf(name, sizeof name, "%.*s", (int)(length - (PortName[length - 1] == ':')), PortName);
		port = open(name, O_RDWR | O_NOCTTY);
		if (port >= 0 && tcgetattr(port, &tio) == 0) {
			cfmakeraw(&tio);
			cfsetspeed(&tio, BaudRate);
			tcsetattr(port, TCSANOW, &tio);
		}
	} else {
		snprintf(name, sizeof name, "%d", BaudRate);
		if (getaddrinfo(PortName, name, &hints, &ai) != 0)
			return LK_FAIL;
		port = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
		if (port >= 0 && connect(port, ai->ai_addr, ai->ai_addrlen) != 0) {
			close(port);
			port = -1;
		}
		freeaddrinfo(ai);
	}
	return port >= 0 ? LK_SUCCESS : LK_FAIL;
}

int ClosePort(void)
{
	if (port < 0)
		return LK_NOT_OPENED;
	close(port);
	port = -1;
	return LK_SUCCESS;
}

static int port_write(const void *data, size_t length)
{
	const char *p = data;
	ssize_t n;

	if (port < 0)
		return LK_NOT_OPENED;
	for (; length; p += n, length -= n)
		if ((n = write(port, p, length)) <= 0)
			return LK_FAIL;
	return LK_SUCCESS;
}

/* -1 when the request can't be written, -2 when no answer comes; else status() has the answer. */
int PrinterCheck(void)
{
	struct pollfd p = { .fd = port, .events = POLLIN };
	unsigned char c;

	/* drop what came before: a printer stand-in may answer to image bytes that look like a request */
	while (poll(&p, 1, 0) > 0 && read(port, &c, 1) > 0)
		;
	if (port_write(STATUS_REQUEST, 2) != LK_SUCCESS)
		return -1;
	if (poll(&p, 1, 1000) <= 0 || read(port, &c, 1) != 1)
		return -2;
	last_status = c;
	return 0;
}

int status(void)
{
	return last_status;
}

/* A command is put together in memory and written to the port in one go. */
FILE *command(void)
{
	return open_memstream(&command_bytes, &command_length);
}

int send_command(FILE *f)
{
	int result;

	fclose(f);
	result = port_write(command_bytes, command_length);
	free(command_bytes);
	return result;
}

static void new_image(struct image *img, int width, int height)
{
	img->height = height;
	img->stride = (width + 7) / 8;
	img->bits = calloc(img->stride, height);
}

static void set_dot(struct image *img, int x, int y)
{
	img->bits[y * img->stride + x / 8] |= 0x80 >> x % 8;
}

/* Plain black-and-white thresholding; the name is a Windows path (".\Logo.bmp"). */
int load_bitmap(const char *BitmapFile, struct image *img)
{
	char path[1024], *p;
	int width, height, channels, x, y;
	unsigned char *gray;

	snprintf(path, sizeof path, "%s", BitmapFile);
	for (p = path; *p; p++)
		if (*p == '\\')
			*p = '/';
	if (!(gray = stbi_load(path, &width, &height, &channels, 1)))
		return LK_FAIL;
	new_image(img, width, height);
	for (y = 0; y < height; y++)
		for (x = 0; x < width; x++)
			if (gray[y * width + x] < 128)
				set_dot(img, x, y);
	stbi_image_free(gray);
	return LK_SUCCESS;
}

#define TTF_BOLD 0x02
#define TTF_ITALIC 0x10
#define TTF_UNDERLINE 0x20

/* Drawing on the surface (which it then holds) in the font asked for. */
static cairo_t *text_context(cairo_surface_t *surface, const char *FontFace, int FontStyle, int FontSize)
{
	cairo_t *cr = cairo_create(surface);

	cairo_surface_destroy(surface);
	cairo_select_font_face(cr, FontFace, FontStyle & TTF_ITALIC ? CAIRO_FONT_SLANT_ITALIC : CAIRO_FONT_SLANT_NORMAL,
			FontStyle & TTF_BOLD ? CAIRO_FONT_WEIGHT_BOLD : CAIRO_FONT_WEIGHT_NORMAL);
	cairo_set_font_size(cr, FontSize);
	return cr;
}

/* The text in that font at FontSize dots, as high as the font's lines and as wide as the text runs. */
int text_image(const char *TextData, const char *FontFace, int FontStyle, int FontSize, struct image *img)
{
	cairo_t *cr = text_context(cairo_image_surface_create(CAIRO_FORMAT_A8, 1, 1), FontFace, FontStyle, FontSize);
	cairo_font_extents_t font;
	cairo_text_extents_t text;
	int width, height, stride, x, y;
	unsigned char *alpha;

	cairo_font_extents(cr, &font);
	cairo_text_extents(cr, TextData, &text);
	cairo_destroy(cr);
	width = fmax(1, ceil(fmax(text.x_advance, text.x_bearing + text.width)));
	height = ceil(font.ascent + font.descent);

	cr = text_context(cairo_image_surface_create(CAIRO_FORMAT_A8, width, height), FontFace, FontStyle, FontSize);
	cairo_move_to(cr, 0, font.ascent);
	cairo_show_text(cr, TextData);
	if (FontStyle & TTF_UNDERLINE) {
		cairo_rectangle(cr, 0, font.ascent + FontSize / 10, text.x_advance, fmax(1, FontSize / 16));
		cairo_fill(cr);
	}
	cairo_surface_flush(cairo_get_target(cr));

	alpha = cairo_image_surface_get_data(cairo_get_target(cr));
	stride = cairo_image_surface_get_stride(cairo_get_target(cr));
	new_image(img, width, height);
	for (y = 0; y < height; y++)
		for (x = 0; x < width; x++)
			if (alpha[y * stride + x] >= 128)
				set_dot(img, x, y);
	cairo_destroy(cr);
	return LK_SUCCESS;
}
