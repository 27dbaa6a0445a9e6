/*
 * Stand-in for the printer itself, a device that can't be had here. It renders nothing: it
 * listens on 127.0.0.1 (port 9100, or -p PORT), one connection after another, and serves a
 * pseudo-terminal linked at each SERIAL path given (COM1, say, for the port name "COM1:"); it
 * appends every byte it receives to RECORD and answers each status request (ESC v) with the
 * status byte given with -s (0, a normal printer, by default).
 *
 *   printer [-s STATUS] [-p PORT] RECORD [SERIAL ...]
 */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <termios.h>
#include <unistd.h>

#define MAX_SERIAL 8

int main(int argc, char **argv)
{
	struct sockaddr_in address = { .sin_family = AF_INET, .sin_port = htons(9100), .sin_addr.s_addr = htonl(INADDR_LOOPBACK) };
	struct pollfd fds[2 + MAX_SERIAL];	/* the listener, the connection, the pseudo-terminals */
	int last[2 + MAX_SERIAL] = { 0 };	/* the last byte from each, where a request may begin */
	unsigned char buffer[4096], status = 0;
	struct termios tio;
	FILE *record;
	int count = 2, option, one = 1, i, j, n;

	while ((option = getopt(argc, argv, "s:p:")) != -1)
		if (option == 's')
			status = strtol(optarg, NULL, 0);
		else if (option == 'p')
			address.sin_port = htons(atoi(optarg));
		else
			return 2;
	if (optind >= argc) {
		fprintf(stderr, "usage: %s [-s STATUS] [-p PORT] RECORD [SERIAL ...]\n", argv[0]);
		return 2;
	}

	signal(SIGPIPE, SIG_IGN);	/* a connection may end before its answer is written */
	fds[0].fd = socket(AF_INET, SOCK_STREAM, 0);
	setsockopt(fds[0].fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
	if (bind(fds[0].fd, (struct sockaddr *)&address, sizeof address) != 0 || listen(fds[0].fd, 1) != 0) {
		perror("printer: 127.0.0.1");
		return 1;
	}
	fds[1].fd = -1;
	for (i = optind + 1; i < argc && count < 2 + MAX_SERIAL; i++, count++) {
		fds[count].fd = posix_openpt(O_RDWR | O_NOCTTY);
		grantpt(fds[count].fd);
		unlockpt(fds[count].fd);
		/* the stand-in holds the other end open too, so that the port outlives each client */
		n = open(ptsname(fds[count].fd), O_RDWR | O_NOCTTY);
		tcgetattr(n, &tio);
		cfmakeraw(&tio);
		tcsetattr(n, TCSANOW, &tio);
		unlink(argv[i]);
		if (symlink(ptsname(fds[count].fd), argv[i]) != 0) {
			perror(argv[i]);
			return 1;
		}
	}
	if (!(record = fopen(argv[optind], "ab"))) {
		perror(argv[optind]);
		return 1;
	}

	for (;;) {
		for (i = 0; i < count; i++)
			fds[i].events = POLLIN;
		if (fds[1].fd >= 0)
			fds[0].events = 0;	/* the next connection waits for this one to end */
		poll(fds, count, -1);
		if (fds[0].revents & POLLIN) {
			fds[1].fd = accept(fds[0].fd, NULL, NULL);
			last[1] = 0;
		}
		for (i = 1; i < count; i++) {
			if (fds[i].fd < 0 || !(fds[i].revents & (POLLIN | POLLHUP | POLLERR)))
				continue;
			if ((n = read(fds[i].fd, buffer, sizeof buffer)) <= 0) {
				if (i == 1) {
					close(fds[1].fd);
					fds[1].fd = -1;
				}
				continue;
			}
			fwrite(buffer, 1, n, record);
			fflush(record);
			for (j = 0; j < n; j++) {
				if (last[i] == 0x1b && buffer[j] == 'v')
					write(fds[i].fd, &status, 1);
				last[i] = buffer[j];
			}
		}
	}
}
