/* Stand-in for the SIP library lpconn.dll: keeps one call's state and answers in linphonec's status strings. */
#include <stdio.h>
#include <string.h>
#include <time.h>

#define LEN 100 /* smallest StringBuilder the callers pass */

enum { IDLE, DIALING, OUT_CALL, INCOMING, IN_CALL };
static int state = IDLE;
static time_t t0;
static char uri[64];
static int muted;

static int out(char *status, const char *s)
{
	snprintf(status, LEN, "%s", s);
	return 0;
}

static int readfile(const char *name, char *buf, int len)
{
	FILE *f = fopen(name, "r");
	if (!f)
		return 0;
	buf[0] = 0;
	if (!fgets(buf, len, f))
		buf[0] = 0;
	fclose(f);
	buf[strcspn(buf, "\r\n")] = 0;
	return 1;
}

int linphoneInit(void) { state = IDLE; return 0; }

int linphoneClose(void) { state = IDLE; remove("registered"); return 0; }

/* status hook: a dialled call rings after 1 s and is answered by the far end after 3 s;
   a file "incoming" holding a caller URI starts an incoming call, a file "hangup" ends the call from the far end */
int linphoneStatusHook(char *status)
{
	char buf[LEN];
	int d = (int)(time(NULL) - t0);
	if (state != IDLE && readfile("hangup", buf, sizeof buf))
	{
		remove("hangup");
		state = IDLE;
	}
	if (state == IDLE && readfile("incoming", buf, sizeof buf))
	{
		remove("incoming");
		snprintf(uri, sizeof uri, "%s", buf);
		state = INCOMING;
	}
	if (state == DIALING && d >= 3)
	{
		state = OUT_CALL;
		t0 = time(NULL);
		d = 0;
	}
	switch (state)
	{
	case DIALING:
		return out(status, d < 1 ? "hook=dialing" : "hook=ringing");
	case OUT_CALL:
		snprintf(status, LEN, "Call out, hook=%s duration=%d, muted=%s rtp-xmit-muted=no", uri, d, muted ? "yes" : "no");
		return 0;
	case INCOMING:
		snprintf(status, LEN, "Incoming call from %s", uri);
		return 0;
	case IN_CALL:
		snprintf(status, LEN, "hook=answered duration=%d %s no", d, muted ? "yes" : "no");
		return 0;
	}
	return out(status, "hook=offhook");
}

int linphoneDial(const char *num, char *status)
{
	snprintf(uri, sizeof uri, "%s", num);
	state = DIALING;
	t0 = time(NULL);
	return out(status, "");
}

int linphoneTerminate(char *status)
{
	state = IDLE;
	muted = 0;
	return out(status, "");
}

int linphoneAnswer(char *status)
{
	if (state != INCOMING)
		return out(status, "There are no calls to answer.");
	state = IN_CALL;
	t0 = time(NULL);
	return out(status, "");
}

int linphoneRegister(const char *num, char *status)
{
	FILE *f = fopen("registered", "w");
	if (f)
	{
		fprintf(f, "register %s\n", num);
		fclose(f);
	}
	return out(status, "");
}

int linphoneCodec(int num, int mode, char *status)
{
	snprintf(status, LEN, "%d: codec %s", num, mode ? "enabled" : "disabled");
	return 0;
}

int linphoneMute(char *status) { muted = 1; return out(status, "Microphone Mute"); }

int linphoneUnmute(char *status) { muted = 0; return out(status, "Microphone Unmute"); }

/* "status register" answers "registered, ..." once linphonecsh.exe (or linphoneRegister) has written the file "registered" */
int linphoneGeneric(const char *command, char *status)
{
	char buf[LEN], host[LEN] = "", user[LEN] = "";
	char *p;
	if (strcmp(command, "status register") != 0)
		return out(status, "");
	if (!readfile("registered", buf, sizeof buf))
		return out(status, "registered=0");
	if ((p = strstr(buf, "--host ")))
		sscanf(p + 7, "%99s", host);
	if ((p = strstr(buf, "--username ")))
		sscanf(p + 11, "%99s", user);
	snprintf(status, LEN, "registered, identity=sip:%s@%s duration=3600", user, host);
	return 0;
}
