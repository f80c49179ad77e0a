/*
 * Stand-in for the native dictionary library lingdictionary.dll (the functions that
 * ElsaNia.Lingdictionary.Dictionary imports: lingd_create, lingd_request, lingd_exists,
 * lingd_next_n_by_prefix, lingd_destroy). It answers from the small data file lingdictionary.dat
 * beside the library: one entry a line, "<dictionary id> TAB <index word> TAB <entry as HTML>",
 * UTF-8. Strings cross as UTF-16 (the callers' CharSet.Unicode). Return codes as the callers read
 * them: the number of characters written, -1 for an error or no hit, -2 when the reply buffer is
 * too small (reply_size then holds the length needed).
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define LINGDICTIONARY_ERROR -1
#define LINGDICTIONARY_BUFFER_TOO_SMALL -2

typedef struct { uint16_t *word; int word_len; uint16_t *entry; int entry_len; } oppslag;
typedef struct { oppslag *entries; int count; } ordbok;

/* UTF-8 to UTF-16; returns the number of 16-bit units written to out (out may be NULL). */
static int utf8_til_utf16(const char *s, int n, uint16_t *out)
{
    int len = 0, i = 0;
    while (i < n) {
        unsigned c = (unsigned char) s[i], cp;
        int extra = c < 0x80 ? 0 : c < 0xE0 ? 1 : c < 0xF0 ? 2 : 3;
        cp = extra == 0 ? c : extra == 1 ? c & 0x1F : extra == 2 ? c & 0x0F : c & 0x07;
        for (int k = 1; k <= extra && i + k < n; k++)
            cp = (cp << 6) | ((unsigned char) s[i + k] & 0x3F);
        i += extra + 1;
        if (cp >= 0x10000) {
            if (out) { out[len] = 0xD800 + ((cp - 0x10000) >> 10); out[len + 1] = 0xDC00 + ((cp - 0x10000) & 0x3FF); }
            len += 2;
        } else {
            if (out) out[len] = (uint16_t) cp;
            len++;
        }
    }
    return len;
}

static uint16_t *kopier(const char *s, int n, int *len)
{
    *len = utf8_til_utf16(s, n, NULL);
    uint16_t *w = malloc((*len + 1) * sizeof(uint16_t));
    utf8_til_utf16(s, n, w);
    w[*len] = 0;
    return w;
}

/* Lower case for ASCII and Latin-1 letters, enough for the entries in the data file. */
static uint16_t smaa(uint16_t c)
{
    if ((c >= 'A' && c <= 'Z') || (c >= 0xC0 && c <= 0xDE && c != 0xD7))
        return c + 0x20;
    return c;
}

static int lik(const uint16_t *a, int alen, const uint16_t *b, int blen)
{
    if (alen != blen) return 0;
    for (int i = 0; i < alen; i++)
        if (smaa(a[i]) != smaa(b[i])) return 0;
    return 1;
}

static void *datafil_sti(char *sti, size_t stoerrelse)
{
    Dl_info info;
    if (!dladdr((void *) datafil_sti, &info) || !info.dli_fname) return NULL;
    snprintf(sti, stoerrelse, "%s", info.dli_fname);
    char *skille = strrchr(sti, '/');
    if (!skille) return NULL;
    snprintf(skille + 1, stoerrelse - (skille + 1 - sti), "%s", "lingdictionary.dat");
    return sti;
}

void *lingd_create(int dict_id)
{
    char sti[4096];
    if (!datafil_sti(sti, sizeof sti)) return NULL;
    FILE *f = fopen(sti, "r");
    if (!f) return NULL;
    ordbok *o = calloc(1, sizeof(ordbok));
    char linje[8192];
    while (fgets(linje, sizeof linje, f)) {
        char *tab1 = strchr(linje, '\t');
        char *tab2 = tab1 ? strchr(tab1 + 1, '\t') : NULL;
        if (!tab2 || atoi(linje) != dict_id) continue;
        char *slutt = tab2 + 1 + strcspn(tab2 + 1, "\r\n");
        o->entries = realloc(o->entries, (o->count + 1) * sizeof(oppslag));
        oppslag *e = &o->entries[o->count++];
        e->word = kopier(tab1 + 1, (int) (tab2 - tab1 - 1), &e->word_len);
        e->entry = kopier(tab2 + 1, (int) (slutt - tab2 - 1), &e->entry_len);
    }
    fclose(f);
    return o;
}

void lingd_destroy(void *instance)
{
    ordbok *o = instance;
    if (!o) return;
    for (int i = 0; i < o->count; i++) { free(o->entries[i].word); free(o->entries[i].entry); }
    free(o->entries);
    free(o);
}

static oppslag *finn(ordbok *o, const uint16_t *text, int text_len)
{
    for (int i = 0; o && i < o->count; i++)
        if (lik(o->entries[i].word, o->entries[i].word_len, text, text_len)) return &o->entries[i];
    return NULL;
}

int lingd_exists(void *instance, const uint16_t *text, int text_len)
{
    return finn(instance, text, text_len) ? 1 : 0;
}

/* Writes len units and a terminator if they fit in reply_size units. */
static int svar(const uint16_t *tekst, int len, uint16_t *reply, uint32_t *reply_size)
{
    if ((uint32_t) len + 1 > *reply_size) {
        *reply_size = (uint32_t) len + 1;
        return LINGDICTIONARY_BUFFER_TOO_SMALL;
    }
    memcpy(reply, tekst, len * sizeof(uint16_t));
    reply[len] = 0;
    return len;
}

int lingd_request(void *instance, const uint16_t *text, int text_len, uint16_t *reply, uint32_t *reply_size)
{
    oppslag *e = finn(instance, text, text_len);
    if (!e) return LINGDICTIONARY_ERROR;
    return svar(e->entry, e->entry_len, reply, reply_size);
}

/* The index words that start with the prefix, in the data file's order, joined by tabs. */
int lingd_next_n_by_prefix(void *instance, const uint16_t *text, int text_len, uint32_t n, uint16_t *reply, uint32_t *reply_size)
{
    ordbok *o = instance;
    if (!o) return LINGDICTIONARY_ERROR;
    uint16_t *samlet = malloc(sizeof(uint16_t));
    int len = 0;
    uint32_t funnet = 0;
    for (int i = 0; i < o->count && funnet < n; i++) {
        oppslag *e = &o->entries[i];
        if (e->word_len < text_len || !lik(e->word, text_len, text, text_len)) continue;
        samlet = realloc(samlet, (len + e->word_len + 2) * sizeof(uint16_t));
        if (funnet++ > 0) samlet[len++] = '\t';
        memcpy(samlet + len, e->word, e->word_len * sizeof(uint16_t));
        len += e->word_len;
    }
    int resultat = svar(samlet, len, reply, reply_size);
    free(samlet);
    return resultat;
}
