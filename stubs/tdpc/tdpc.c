/*
 * Stand-in for tdpc.exe, the outside program that compiles a PCM simulator script (.tdp) and
 * programs the PCM card of the chassis type that has one (SignalGenerator.InitPcmCard). Built on Linux
 * as "tdpc.exe " (with the trailing space the program starts it by) next to SELDAVO.exe.
 * The card it programs is the file pcmcard.txt in its working directory: the card's settings
 * (rate, code, data words, format, running simulator), one "name=value" a line. "clr" clears the
 * card, "rate=", "code", "dataN=", "format len=" and "run" set it; "end sim" writes it back.
 * Mono's start of the program drops the backslashes of a Windows path argument
 * (c:\tdp\sim.tdp arrives as c:tdpsim.tdp), so a script that does not open by its name is the
 * .tdp file of the working directory whose name ends the argument.
 */
#include <stdio.h>
#include <string.h>
#include <dirent.h>

#define MAX 64
static char name[MAX][32], value[MAX][128];
static int n;

static void set(const char *k, const char *v)
{
    int i;
    for (i = 0; i < n && strcmp(name[i], k); i++);
    if (i == MAX) return;
    if (i == n) n++;
    snprintf(name[i], 32, "%s", k);
    snprintf(value[i], 128, "%s", v);
}

int main(int argc, char **argv)
{
    char line[256], k[32], *p;
    FILE *f = argc > 1 ? fopen(argv[1], "r") : NULL;
    if (!f && argc > 1) {
        DIR *d = opendir(".");
        struct dirent *e;
        size_t la = strlen(argv[1]), best = 0;
        while (d && (e = readdir(d))) {
            size_t le = strlen(e->d_name);
            if (le > 4 && le <= la && le > best && !strcmp(e->d_name + le - 4, ".tdp")
                && !strcmp(argv[1] + la - le, e->d_name)) {
                best = le;
                if (f) fclose(f);
                f = fopen(e->d_name, "r");
            }
        }
        if (d) closedir(d);
    }
    if (!f) {
        fprintf(stderr, "tdpc: cannot open script %s\n", argc > 1 ? argv[1] : "");
        return 1;
    }
    FILE *card = fopen("pcmcard.txt", "r");
    while (card && fscanf(card, "%31[^=]=%127[^\n]\n", k, line) == 2) set(k, line);
    if (card) fclose(card);
    while (fgets(line, sizeof line, f)) {
        if ((p = strchr(line, '|'))) *p = 0;
        line[strcspn(line, "\r\n")] = 0;
        for (p = line + strlen(line); p > line && (p[-1] == ' ' || p[-1] == '\t'); ) *--p = 0;
        if (!strcmp(line, "clr")) n = 0;
        else if (!strncmp(line, "rate=", 5)) set("rate", line + 5);
        else if (!strncmp(line, "code ", 5)) set("code", line + 5);
        else if (!strncmp(line, "data", 4) && (p = strchr(line, '='))) {
            snprintf(k, sizeof k, "%.*s", (int)(p - line), line);
            set(k, p + 1);
        }
        else if (!strncmp(line, "format len=", 11)) set("format", line + 11);
        else if (!strncmp(line, "run ", 4)) set("run", line + 4);
    }
    fclose(f);
    card = fopen("pcmcard.txt", "w");
    if (!card) return 1;
    for (int i = 0; i < n; i++) fprintf(card, "%s=%s\n", name[i], value[i]);
    fclose(card);
    return 0;
}
