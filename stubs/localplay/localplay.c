/*
 * Stand-in for the vendor's local-file playback library (Altato_LocalPlaySDK.dll) used by the
 * Player program, so that it runs under Mono on Linux (mapped by dllmap in ALTATO.Utility.dll.config).
 *
 * Nothing is decoded or drawn. Each opened file gets a play id with its own state: a total time
 * taken from the file itself (an MP4's movie header when it has one, else its size at a nominal
 * 256 kbit/s), a position that advances with time and 2^speed while not paused, audio on or off
 * with a volume, and brightness and contrast levels. A file that does not exist is refused.
 * Times: GetCurTime and TotalTime in seconds, SetPlayedTimeEx in milliseconds, as the Player
 * uses them. Return values: 0 success, -3 unknown id or file.
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>

#define ERR_NONE 0
#define ERR_NOT_EXIST (-3)
#define MAX_PLAYS 64

typedef struct {
    int used;
    int id;
    int64_t total_ms;
    int64_t pos_ms;      /* position at 'since' */
    int64_t since_ms;    /* clock time the position was taken */
    int speed;           /* step: 2^speed times normal speed */
    int paused;
    int audio;
    uint16_t volume;
    uint64_t bright;
    uint64_t contrast;
} Play;

static Play plays[MAX_PLAYS];
static int next_id = 1;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static int64_t now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (int64_t)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

/* Current position of a play, kept within the file. */
static int64_t position(Play *p)
{
    int64_t pos = p->pos_ms;
    if (!p->paused) {
        double factor = 1.0;
        for (int i = 0; i < abs(p->speed); i++)
            factor = p->speed > 0 ? factor * 2 : factor / 2;
        pos += (int64_t)((now_ms() - p->since_ms) * factor);
    }
    return pos > p->total_ms ? p->total_ms : pos;
}

/* Takes the current position as the new base, before a change of speed or pause. */
static void rebase(Play *p)
{
    p->pos_ms = position(p);
    p->since_ms = now_ms();
}

static Play *find(int id)
{
    for (int i = 0; i < MAX_PLAYS; i++)
        if (plays[i].used && plays[i].id == id)
            return &plays[i];
    return NULL;
}

static uint32_t be32(const unsigned char *b)
{
    return (uint32_t)b[0] << 24 | (uint32_t)b[1] << 16 | (uint32_t)b[2] << 8 | b[3];
}

/* Duration of an MP4 from its top-level moov/mvhd box, or -1 when there is none. */
static int64_t mp4_duration_ms(FILE *f, int64_t size)
{
    unsigned char h[16];
    int64_t off = 0, end = size;
    int in_moov = 0;
    while (off + 8 <= end) {
        if (fseek(f, (long)off, SEEK_SET) != 0 || fread(h, 1, 8, f) != 8)
            return -1;
        int64_t len = be32(h);
        if (len < 8)
            return -1;
        if (!in_moov && memcmp(h + 4, "moov", 4) == 0) {
            in_moov = 1;
            end = off + len;
            off += 8;
            continue;
        }
        if (in_moov && memcmp(h + 4, "mvhd", 4) == 0) {
            unsigned char v[32];
            if (fread(v, 1, sizeof v, f) != sizeof v)
                return -1;
            uint64_t scale, dur;
            if (v[0] == 1) {
                scale = be32(v + 20);
                dur = (uint64_t)be32(v + 24) << 32 | be32(v + 28);
            } else {
                scale = be32(v + 12);
                dur = be32(v + 16);
            }
            return scale ? (int64_t)(dur * 1000 / scale) : -1;
        }
        off += len;
    }
    return -1;
}

int32_t Altato_LocalPlayFile(const char *filename, void *hwnd, int32_t *id)
{
    char *path = strdup(filename ? filename : "");
    for (char *c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    struct stat st;
    FILE *f = NULL;
    if (stat(path, &st) != 0 || !S_ISREG(st.st_mode) || !(f = fopen(path, "rb"))) {
        fprintf(stderr, "[altato-localplay] cannot open %s\n", path);
        free(path);
        return ERR_NOT_EXIST;
    }
    int64_t total = mp4_duration_ms(f, st.st_size);
    fclose(f);
    free(path);
    if (total <= 0)
        total = st.st_size * 1000 / 32000;
    if (total < 1000)
        total = 1000;
    int32_t rc = ERR_NOT_EXIST;
    pthread_mutex_lock(&lock);
    for (int i = 0; i < MAX_PLAYS; i++) {
        if (!plays[i].used) {
            Play *p = &plays[i];
            memset(p, 0, sizeof *p);
            p->used = 1;
            p->id = next_id++;
            p->total_ms = total;
            p->since_ms = now_ms();
            p->volume = 0x7FFF;
            p->bright = 8;
            p->contrast = 8;
            if (id)
                *id = p->id;
            rc = ERR_NONE;
            break;
        }
    }
    pthread_mutex_unlock(&lock);
    return rc;
}

/* Runs body on the play with this id under the lock; -3 when there is none. */
#define WITH_PLAY(id, body) do { \
        pthread_mutex_lock(&lock); \
        Play *p = find(id); \
        if (p) { body; } \
        pthread_mutex_unlock(&lock); \
        return p ? ERR_NONE : ERR_NOT_EXIST; \
    } while (0)

int32_t Altato_LocalPause(int32_t id)
{
    WITH_PLAY(id, rebase(p); p->paused = 1);
}

int32_t Altato_LocalResume(int32_t id)
{
    WITH_PLAY(id, rebase(p); p->paused = 0);
}

int32_t Altato_LocalGetCurTime(int32_t id, int64_t *cur)
{
    WITH_PLAY(id, if (cur) *cur = position(p) / 1000);
}

int32_t Altato_LocalTotalTime(int32_t id, int64_t *total)
{
    WITH_PLAY(id, if (total) *total = p->total_ms / 1000);
}

int32_t Altato_LocalSetPlayedTimeEx(int32_t id, int64_t ms)
{
    WITH_PLAY(id, p->pos_ms = ms < 0 ? 0 : (ms > p->total_ms ? p->total_ms : ms); p->since_ms = now_ms());
}

int32_t Altato_LocalStopFile(int32_t id)
{
    WITH_PLAY(id, p->used = 0);
}

int32_t Altato_LocalChangeBright(int32_t id, uint64_t degree)
{
    WITH_PLAY(id, p->bright = degree);
}

int32_t Altato_LocalChangeContrast(int32_t id, uint64_t degree)
{
    WITH_PLAY(id, p->contrast = degree);
}

int32_t Altato_LocalOpenAudio(int32_t id)
{
    WITH_PLAY(id, p->audio = 1);
}

/* Closes the sound of every play. */
int32_t Altato_LocalCloseAudio(void)
{
    pthread_mutex_lock(&lock);
    for (int i = 0; i < MAX_PLAYS; i++)
        plays[i].audio = 0;
    pthread_mutex_unlock(&lock);
    return ERR_NONE;
}

int32_t Altato_LocalSetVolume(int32_t id, uint16_t volume)
{
    WITH_PLAY(id, p->volume = volume);
}

/* Doubles the speed, up to 8 times. */
int32_t Altato_LocalPlayFast(int32_t id)
{
    WITH_PLAY(id, rebase(p); if (p->speed < 3) p->speed++);
}

/* Halves the speed, down to an eighth. */
int32_t Altato_LocalPlaySlow(int32_t id)
{
    WITH_PLAY(id, rebase(p); if (p->speed > -3) p->speed--);
}

/* Speed step from -4 (1/16) to 4 (16 times). */
int32_t Altato_LocalSetSpeed(int32_t id, int32_t speed)
{
    WITH_PLAY(id, rebase(p); p->speed = speed < -4 ? -4 : (speed > 4 ? 4 : speed));
}
