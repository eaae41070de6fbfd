/*
 * dorroro.c - a plain stand-in for the native drug-database engine (dorroro.dll), which is a
 * whole engine with its database and can't be had here. It is not that engine: it exports every
 * native function that src/ declares and answers each one from a UTF-8 text data file.
 *
 * Data file: one record a line, "Type<TAB>Id<TAB>Field=Value<TAB>...", "#" lines are comments.
 * A value "@Type:Id" refers to another record; "[v v ...]" is a list of such references or of
 * numbers; anything else is a number or a string.
 *
 * Handles are small positive ints naming a record or a list held here; 0 is none. A bean getter
 * X_getY or X_isY answers field Y of its record (a reference gives its record's handle, a list a
 * list handle, an absent field 0 or NULL); XList_getItem and XList_getCount answer from list
 * handles; an X_release takes a handle, never 0, as src/ documents it, and aborts on 0. The services answer from the records by their arguments:
 * services.h holds one table line per export. Nothing here names a data value.
 *
 * Built by gcc into dorroro.dll.so (see the README).
 */
#include <ctype.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    char *name;
    char *val; /* text from the file, or NULL for a field that holds a handle */
    int h;     /* the handle a reference or list resolves to, once it is known */
} Field;

typedef struct {
    const char *type; /* NULL for a list */
    int id, session, nf;
    Field *f;
    int n, *items;    /* a list's items, or a session's first and last record handles */
} Obj;

#define MAXOBJ (1 << 22)
static Obj *objs[MAXOBJ];
static int nobjs;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static Obj *obj(int h) { return (h > 0 && h <= nobjs) ? objs[h - 1] : NULL; }

static int add(Obj *o)
{
    pthread_mutex_lock(&lock);
    int h = (nobjs < MAXOBJ) ? (objs[nobjs++] = o, nobjs) : 0;
    pthread_mutex_unlock(&lock);
    return h;
}

static int mklist(int session, const int *items, int n)
{
    Obj *o = calloc(1, sizeof(Obj));
    o->session = session;
    o->n = n;
    o->items = malloc(sizeof(int) * (n ? n : 1));
    if (n) memcpy(o->items, items, sizeof(int) * n);
    return add(o);
}

/* A made-up record (a couple, a page, a map) whose fields hold handles or numbers. */
static int mkrec(int session, const char *type, int nf, const char **names, const int *vals)
{
    Obj *o = calloc(1, sizeof(Obj));
    o->type = type;
    o->session = session;
    o->nf = nf;
    o->f = calloc(nf ? nf : 1, sizeof(Field));
    for (int i = 0; i < nf; i++) {
        o->f[i].name = strdup(names[i]);
        o->f[i].h = vals[i];
    }
    return add(o);
}

static Field *field(Obj *o, const char *name)
{
    for (int i = 0; o && i < o->nf; i++)
        if (strcmp(o->f[i].name, name) == 0) return &o->f[i];
    return NULL;
}

/* ---- the session: its records, references and lists ---- */

static int find(int s, const char *type, int id)
{
    Obj *ses = obj(s);
    for (int h = ses ? ses->items[0] : 1; ses && h <= ses->items[1]; h++)
        if (strcmp(objs[h - 1]->type, type) == 0 && objs[h - 1]->id == id) return h;
    return 0;
}

/* "@Type:Id" gives that record's handle, a number its value. */
static int token(int s, const char *t, int len)
{
    char type[128];
    const char *colon = memchr(t, ':', len);
    if (*t != '@' || !colon || colon - t > 127) return atoi(t);
    memcpy(type, t + 1, colon - t - 1);
    type[colon - t - 1] = 0;
    return find(s, type, atoi(colon + 1));
}

static int tokens(int s, const char *v, int *out)
{
    int n = 0;
    for (const char *p = v + 1; *p && *p != ']';) {
        while (*p == ' ') p++;
        int len = strcspn(p, " ]");
        if (len) out[n++] = token(s, p, len);
        p += len;
    }
    return n;
}

static int ival(Obj *o, Field *f)
{
    if (!f->val) return f->h;
    if (f->h) return f->h;
    if (*f->val == '[') {
        int *t = malloc(sizeof(int) * (strlen(f->val) + 1));
        f->h = mklist(o->session, t, tokens(o->session, f->val, t));
        free(t);
        return f->h;
    }
    return f->h = token(o->session, f->val, strlen(f->val));
}

static const char *get_str(int h, const char *name)
{
    Field *f = field(obj(h), name);
    return f ? f->val : NULL;
}

static int get_int(int h, const char *name)
{
    Obj *o = obj(h);
    Field *f = field(o, name);
    if (!f) return (o && strcmp(name, "Id") == 0) ? o->id : 0;
    return ival(o, f);
}

static long long get_long(int h, const char *name)
{
    const char *v = get_str(h, name);
    return v ? strtoll(v, NULL, 10) : 0;
}

static double get_dbl(int h, const char *name)
{
    const char *v = get_str(h, name);
    return v ? strtod(v, NULL) : 0;
}

/* The ids that a field's text names: its number, the id of the record it refers to, or those of
   its list; returns the count, at most max. */
static int ids_of(const char *v, int *out, int max)
{
    int n = 0;
    for (const char *p = v + (*v == '['); *p && *p != ']' && n < max;) {
        while (*p == ' ') p++;
        int len = strcspn(p, " ]");
        const char *colon = memchr(p, ':', len);
        if (len) out[n++] = atoi(*p == '@' && colon ? colon + 1 : p);
        p += len;
        if (*v != '[') break;
    }
    return n;
}

/* Does field name of record h hold id? "Id" is the record's own id where no field says it. */
static int holds(int h, const char *name, int id)
{
    Obj *o = obj(h);
    Field *f = field(o, name);
    int t[256], n;
    if (!f) return o && strcmp(name, "Id") == 0 && o->id == id;
    if (!f->val) return f->h == id;
    n = ids_of(f->val, t, 256);
    for (int i = 0; i < n; i++)
        if (t[i] == id) return 1;
    return 0;
}

static int holds_any(int h, const char *name, const int *ids, int n)
{
    for (int i = 0; i < n; i++)
        if (holds(h, name, ids[i])) return 1;
    return 0;
}

static int contains(const char *v, const char *part)
{
    if (!v || !part) return 0;
    for (; *v; v++) {
        int i = 0;
        while (part[i] && tolower((unsigned char)v[i]) == tolower((unsigned char)part[i])) i++;
        if (!part[i]) return 1;
    }
    return !*part;
}

/* Is the text, or one of the words of its list, among the strings? */
static int str_in(const char *v, const char *const *strs, int n)
{
    for (const char *p = v ? v + (*v == '[') : NULL; p && *p && *p != ']';) {
        while (*p == ' ') p++;
        int len = (*v == '[') ? (int)strcspn(p, " ]") : (int)strlen(p);
        for (int i = 0; i < n; i++)
            if (strs[i] && (int)strlen(strs[i]) == len && strncmp(p, strs[i], len) == 0) return 1;
        p += len;
    }
    return 0;
}

/* ---- searches: a condition list that every record of the type must meet ---- */

enum { HOLDS, ANYOF, ALLOF, NAME, STREQ, NOFIELD, OPT, SAME };
typedef struct {
    int kind;
    const char *f;
    const int *ids;
    int n;
    const char *s;
    const char *const *strs;
} Cond;

static int meets(int h, const Cond *c)
{
    Field *f = field(obj(h), c->f);
    const char *v = f ? f->val : NULL;
    int all = 1;
    switch (c->kind) {
    case HOLDS: return holds_any(h, c->f, c->ids, c->n);
    case ANYOF: return c->n == 0 || !f || holds_any(h, c->f, c->ids, c->n);
    case ALLOF:
        for (int i = 0; i < c->n; i++) all &= holds(h, c->f, c->ids[i]);
        return all;
    case NAME: return contains(v, c->s);
    case STREQ: return str_in(v, c->strs, c->n);
    case NOFIELD: return !f;
    case OPT: return !f || (v && strcmp(v, c->s) == 0);
    case SAME: return get_int(h, c->f) == c->n;
    }
    return 0;
}

/* The handles of the session's records of a type that meet every condition; returns the count. */
static int scan(int s, const char *type, const Cond *c, int nc, int **out)
{
    Obj *ses = obj(s);
    int n = 0;
    *out = malloc(sizeof(int) * (ses ? ses->items[1] - ses->items[0] + 2 : 1));
    for (int h = ses ? ses->items[0] : 1; ses && h <= ses->items[1]; h++) {
        int ok = strcmp(objs[h - 1]->type, type) == 0;
        for (int i = 0; ok && i < nc; i++) ok = meets(h, &c[i]);
        if (ok) (*out)[n++] = h;
    }
    return n;
}

static int search(int s, const char *type, const Cond *c, int nc, int one)
{
    int *r, n = scan(s, type, c, nc, &r);
    int h = n == 0 ? 0 : one ? r[0] : mklist(s, r, n);
    free(r);
    return h;
}

/* One page of the matches, pages counted from 0, with the row count of all matches. */
static int page(int s, const char *pagetype, const char *type, const Cond *c, int nc, int number, int size)
{
    int *r, n = scan(s, type, c, nc, &r);
    int first = number * size, count = (first < 0 || first >= n || size < 0) ? 0 : (n - first < size ? n - first : size);
    const char *names[] = {"Result", "RowCount"};
    int vals[] = {mklist(s, r + (count ? first : 0), count), n};
    free(r);
    return n == 0 ? 0 : mkrec(s, pagetype, 2, names, vals);
}

static int couple(int s, const char *type, const char *left, int a, const char *right, int b)
{
    const char *names[] = {left, right};
    int vals[] = {a, b};
    return mkrec(s, type, 2, names, vals);
}

/* Couples of the given records with the records that their field names, of those given. */
static int pairs(int s, const char *type, const int *ids, int n, const char *f,
                 const char *other, const int *oids, int on, const char *ctype)
{
    int *c = malloc(sizeof(int) * (n * on + 1)), nc = 0;
    for (int i = 0; i < n; i++)
        for (int j = 0; j < on; j++) {
            int a = find(s, type, ids[i]), b = find(s, other, oids[j]);
            if (a && b && holds(a, f, oids[j])) c[nc++] = couple(s, ctype, type, a, other, b);
        }
    int h = nc ? mklist(s, c, nc) : 0;
    free(c);
    return h;
}

/* Couples of two of the given records whose field holds a same value. */
static int same_pairs(int s, const char *type, const int *ids, int n, const char *f, const char *left,
                      const char *right, const char *ctype)
{
    int *c = malloc(sizeof(int) * (n * n + 1)), nc = 0;
    for (int i = 0; i < n; i++)
        for (int j = i + 1; j < n; j++) {
            int a = find(s, type, ids[i]), b = find(s, type, ids[j]), t[256], k, shared = 0;
            const char *v = get_str(a, f);
            if (!a || !b || !v) continue;
            k = ids_of(v, t, 256);
            for (int m = 0; m < k; m++) shared |= holds(b, f, t[m]);
            if (shared) c[nc++] = couple(s, ctype, left, a, right, b);
        }
    int h = nc ? mklist(s, c, nc) : 0;
    free(c);
    return h;
}

/* The patient profile as conditions: a record that carries one of its fields matches only the
   call's value; a missing birth date is sent as none, which an empty DateOfBirth matches. */
#define EPP_ARGS const long long *dob, int weight, int breastfeeding, int weeks, int clearance, int gender
static int epp(Cond *c, char buf[6][24], EPP_ARGS)
{
    static const char *names[] = {"DateOfBirth", "Weight", "Breastfeeding", "WeeksOfAmenorrhoea", "CreatinClearance", "Gender"};
    long long v[] = {dob ? *dob : 0, weight, breastfeeding, weeks, clearance, gender};
    for (int i = 0; i < 6; i++) {
        if (i == 0 && !dob) buf[0][0] = 0;
        else snprintf(buf[i], 24, "%lld", v[i]);
        c[i] = (Cond){OPT, names[i], NULL, 0, buf[i], NULL};
    }
    return 6;
}

/* ---- the session ---- */

int DorroRoProvider_open(const char *path)
{
    FILE *in = path ? fopen(path, "r") : NULL;
    char line[65536];
    int first = 0, last = 0;
    Obj *ses = calloc(1, sizeof(Obj));
    if (!in) return 0;
    ses->items = calloc(2, sizeof(int));
    int s = add(ses);
    while (fgets(line, sizeof line, in)) {
        line[strcspn(line, "\r\n")] = 0;
        if (line[0] == '#' || !strchr(line, '\t')) continue;
        Obj *o = calloc(1, sizeof(Obj));
        char *save, *t = strtok_r(line, "\t", &save);
        o->type = strdup(t);
        o->session = s;
        o->id = atoi(strtok_r(NULL, "\t", &save));
        while ((t = strtok_r(NULL, "\t", &save))) {
            char *eq = strchr(t, '=');
            if (!eq) continue;
            *eq = 0;
            o->f = realloc(o->f, sizeof(Field) * (o->nf + 1));
            o->f[o->nf++] = (Field){strdup(t), strdup(eq + 1), 0};
        }
        last = add(o);
        if (!first) first = last;
    }
    fclose(in);
    ses->items[0] = first ? first : 1;
    ses->items[1] = first ? last : 0;
    return s;
}

void DorroRoProvider_release(int vapi) { (void)vapi; }

/* The caller owns these strings and frees them here. */
void String_release(char *str) { free(str); }

static char *copy(const char *v) { return v ? strdup(v) : NULL; }

/* ---- the table: one line per export ---- */

#define STR(fn, f) const char *fn(int h) { return get_str(h, #f); }
#define INT(fn, f) int fn(int h) { return get_int(h, #f); }
#define LONG(fn, f) long long fn(int h) { return get_long(h, #f); }
#define FLT(fn, f) float fn(int h) { return (float)get_dbl(h, #f); }
#define DBL(fn, f) double fn(int h) { return get_dbl(h, #f); }
#define REL(t) void t##_release(int h) { if (!h) { fputs(#t "_release: zero handle\n", stderr); abort(); } }
#define LIST(l) \
    int l##_getItem(int h, int i) { Obj *o = obj(h); return (o && !o->type && i >= 0 && i < o->n) ? o->items[i] : 0; } \
    int l##_getCount(int h) { Obj *o = obj(h); return (o && !o->type) ? o->n : 0; } \
    REL(l)

/* The ids of the session's records of a type that meet the conditions. */
static int ids(int s, const char *type, const Cond *c, int nc, int **out)
{
    int n = scan(s, type, c, nc, out);
    for (int i = 0; i < n; i++) (*out)[i] = obj((*out)[i])->id;
    return n;
}

/* The given ids and those of all their descendants through ParentId. */
static int with_children(int s, const char *type, const int *given, int n, int **out)
{
    int *kids, nk, total = n;
    *out = malloc(sizeof(int) * (n + 1));
    memcpy(*out, given, sizeof(int) * n);
    for (int from = 0; from < total; from = total - nk) {
        Cond c = {HOLDS, "ParentId", *out + from, total - from};
        nk = ids(s, type, &c, 1, &kids);
        *out = realloc(*out, sizeof(int) * (total + nk + 1));
        memcpy(*out + total, kids, sizeof(int) * nk);
        total += nk;
        free(kids);
    }
    return total;
}

static int parent(int s, const char *type, int id)
{
    const char *v = get_str(find(s, type, id), "ParentId");
    int pid;
    return (v && ids_of(v, &pid, 1)) ? find(s, type, pid) : 0;
}

/* A made-up record of one field holding a search's result; none when the result is none. */
static int wrap(int s, const char *type, const char *name, int h)
{
    return h ? mkrec(s, type, 1, &name, &h) : 0;
}

/* The given products ordered by the Frequency of the side effect in their ProductSideEffect
   records, least first; a product without one counts as 0. */
static int by_frequency(int s, const int *given, int n, int sideEffect)
{
    int *h = malloc(sizeof(int) * (n + 1)), m = 0;
    double *freq = malloc(sizeof(double) * (n + 1));
    for (int i = 0; i < n; i++) {
        int *r, k, p = find(s, "Product", given[i]);
        if (!p) continue;
        Cond c[] = {{HOLDS, "Product", &given[i], 1}, {HOLDS, "SideEffect", &sideEffect, 1}};
        k = scan(s, "ProductSideEffect", c, 2, &r);
        double f = k ? get_dbl(r[0], "Frequency") : 0;
        free(r);
        int j = m++;
        for (; j > 0 && freq[j - 1] > f; j--) h[j] = h[j - 1], freq[j] = freq[j - 1];
        h[j] = p, freq[j] = f;
    }
    int l = m ? mklist(s, h, m) : 0;
    free(h);
    free(freq);
    return l;
}

/* A map from each given HMK identifier to the first CompositeId record whose Hmk field holds it. */
static int hmk_map(int s, const char **keys, int n)
{
    int *vals = calloc(n + 1, sizeof(int)), found = 0;
    for (int i = 0; i < n; i++) {
        Cond c = {STREQ, "Hmk", 0, 1, 0, &keys[i]};
        vals[i] = search(s, "CompositeId", &c, 1, 1);
        found |= vals[i] != 0;
    }
    int h = found ? mkrec(s, "StringAndCompositeIdMap", n, keys, vals) : 0;
    free(vals);
    return h;
}

#define COND(k, f, ...) ((Cond){k, f, __VA_ARGS__})
#define FIND(t, one, ...) search(v, #t, (Cond[]){__VA_ARGS__}, sizeof((Cond[]){__VA_ARGS__}) / sizeof(Cond), one)
/* by an id: the one record of type t, or the list of them, whose field f holds it */
#define ONE(fn, t, f) int fn(int v, int id) { return FIND(t, 1, COND(HOLDS, #f, &id, 1)); }
#define BY(fn, t, f) int fn(int v, int id) { return FIND(t, 0, COND(HOLDS, #f, &id, 1)); }
/* by arrays of ids: the records whose field f holds one of them */
#define IDS(fn, t, f) int fn(int v, const int *a, int n) { return FIND(t, 0, COND(HOLDS, #f, a, n)); }
#define IDS2(fn, t, f, g) int fn(int v, const int *a, int n, const int *b, int m) { return FIND(t, 0, COND(HOLDS, #f, a, n), COND(HOLDS, #g, b, m)); }
#define ID_IDS(fn, t, f, g) int fn(int v, int id, const int *b, int m) { return FIND(t, 0, COND(HOLDS, #f, &id, 1), COND(HOLDS, #g, b, m)); }
/* the same, where the second ids take in their children */
#define IDS2_KIDS(fn, t, f, g, k) int fn(int v, const int *a, int n, const int *b, int m) \
    { int *all, na = with_children(v, #k, b, m, &all), h = FIND(t, 0, COND(HOLDS, #f, a, n), COND(HOLDS, #g, all, na)); free(all); return h; }
#define ID_IDS_KIDS(fn, t, f, g, k) int fn(int v, int id, const int *b, int m) \
    { int *all, na = with_children(v, #k, b, m, &all), h = FIND(t, 0, COND(HOLDS, #f, &id, 1), COND(HOLDS, #g, all, na)); free(all); return h; }
/* by name: the records whose Name holds the text, ignoring case; by code: those whose Code is it */
#define NAMED(fn, t, one) int fn(int v, const char *s) { return FIND(t, one, COND(NAME, "Name", 0, 0, s)); }
#define CODED(fn, t, one) int fn(int v, const char *s) { return FIND(t, one, COND(STREQ, "Code", 0, 1, 0, &s)); }
#define CODES1(fn, t, f) int fn(int v, const char *s) { return FIND(t, 0, COND(STREQ, #f, 0, 1, 0, &s)); }
#define CODES(fn, t, f) int fn(int v, const char **s, int n) { return FIND(t, 0, COND(STREQ, #f, 0, n, 0, s)); }
/* by the name of another record: the records whose field f holds the id of one so named */
#define VIA_NAME(fn, t, f, o, one) int fn(int v, const char *s) \
    { int *a, n = ids(v, #o, &COND(NAME, "Name", 0, 0, s), 1, &a), h = n ? FIND(t, one, COND(HOLDS, #f, a, n)) : 0; free(a); return h; }
#define ALL(fn, t) int fn(int v) { return search(v, #t, NULL, 0, 0); }
#define ALL_ONE(fn, t) int fn(int v) { return search(v, #t, NULL, 0, 1); }
#define PAGED(fn, pt, t) int fn(int v, int number, int size) { return page(v, #pt, #t, NULL, 0, number, size); }
#define CODES_PAGED(fn, pt, t) int fn(int v, const char **s, int n, int number, int size) \
    { return page(v, #pt, #t, &COND(STREQ, "Code", 0, n, 0, s), 1, number, size); }
/* trees on ParentId: the root has none */
#define ROOT(fn, t) int fn(int v) { return FIND(t, 1, COND(NOFIELD, "ParentId", 0)); }
#define PARENT(fn, t) int fn(int v, int id) { return parent(v, #t, id); }
/* patient profile searches */
#define EPP1(fn, t, f) int fn(int v, int id, EPP_ARGS) \
    { Cond c[7] = {COND(HOLDS, #f, &id, 1)}; char b[6][24]; return search(v, #t, c, 1 + epp(c + 1, b, dob, weight, breastfeeding, weeks, clearance, gender), 0); }
#define EPPN(fn, t, f) int fn(int v, const int *a, int n, EPP_ARGS) \
    { Cond c[7] = {COND(HOLDS, #f, a, n)}; char b[6][24]; return search(v, #t, c, 1 + epp(c + 1, b, dob, weight, breastfeeding, weeks, clearance, gender), 0); }
/* alerts: couples of the given records with the given others that their field names */
#define PAIRS(fn, t, f, o, ct) int fn(int v, const int *a, int n, const int *b, int m) \
    { return pairs(v, #t, a, n, #f, #o, b, m, #ct); }
#define PAIRS_IN(fn, t, f, o, ct, bt) int fn(int v, const int *a, int n, const int *b, int m) \
    { return wrap(v, #bt, "Couples", pairs(v, #t, a, n, #f, #o, b, m, #ct)); }
/* redundant interactions: couples of the given records that name a same interaction */
#define SAME_PAIRS(fn, t, ct) int fn(int v, const int *a, int n) { return same_pairs(v, #t, a, n, "InteractionId", #t "1", #t "2", #ct); }
/* documents of the record that field f names: all, of a kind (their Type field; Mono and Vdf give one), or of document types */
#define DOCS(fn, f) BY(fn, Document, f)
#define DOCS_OF(fn, f, kind, one) int fn(int v, int id) { const char *k = #kind; return FIND(Document, one, COND(HOLDS, #f, &id, 1), COND(STREQ, "Type", 0, 1, 0, &k)); }
#define DOCS_TYPED(fn, f) int fn(int v, const int *types, int n, int id) \
    { return FIND(Document, 0, COND(HOLDS, #f, &id, 1), COND(HOLDS, "DocumentType", types, n)); }
/* typed indications: those of the given kinds (none given: all) */
#define TYPED(fn, t, f) int fn(int v, int id, const int *types, int n) { return FIND(t, 0, COND(HOLDS, #f, &id, 1), COND(ANYOF, "Type", types, n)); }
#define TYPED_OF(fn, bt, o, f) int fn(int v, int id, const int *types, int n) \
    { int l = FIND(TypedIndication, 0, COND(HOLDS, #f, &id, 1), COND(ANYOF, "Type", types, n)); \
      const char *names[] = {#o, "TypedIndicationList"}; int vals[] = {find(v, #o, id), l}; return l ? mkrec(v, #bt, 2, names, vals) : 0; }
/* compositions of a product or UCD, of the given substance types (none given: all) */
#define COMPOSITIONS(fn, f) int fn(int v, int id, const int *types, int n) \
    { int l = FIND(Composition, 0, COND(HOLDS, #f, &id, 1), COND(ANYOF, "Type", types, n)); \
      const char *names[] = {"Item", "Compositions"}; int vals[] = {id, l}, c = l ? mkrec(v, "ItemCompositionsCouple", 2, names, vals) : 0; \
      return c ? mklist(v, &c, 1) : 0; }

#include "beans.h"
#include "services.h"
