/* Stand-in for the Windows DLLs that CR_WA calls through DllImport and that Mono lacks:
   KERNEL32 GetPrivateProfileString (Unicode), GetPrivateProfileStringA, GetPrivateProfileInt
   (IniFileHandler) and iphlpapi SendARP (CalteviaUtility.GetMacAddress). Mono reaches it through the
   dllmap entries of CR_WA's config file; the build compiles it with gcc into CR_WA's output. */
#include <arpa/inet.h>
#include <iconv.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <netinet/in.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

typedef uint16_t wchar; /* UTF-16 unit: Mono passes CharSet.Unicode strings so (little-endian hosts) */

static const wchar empty[1] = { 0 };

static size_t wlen(const wchar *s)
{
    size_t n = 0;
    while (s[n])
        n++;
    return n;
}

/* Converts n bytes between encodings into a new buffer ending in 4 zero bytes; NULL if the text does not convert. */
static char *convert(const char *to, const char *from, const char *in, size_t n, size_t *outlen)
{
    iconv_t cd = iconv_open(to, from);
    if (cd == (iconv_t)-1)
        return NULL;
    size_t left = n * 4 + 4;
    char *out = malloc(left + 4), *p = out, *src = (char *)in;
    size_t r = iconv(cd, &src, &n, &p, &left);
    iconv_close(cd);
    if (r == (size_t)-1) {
        free(out);
        return NULL;
    }
    *outlen = p - out;
    memset(p, 0, 4);
    return out;
}

static char *utf8(const wchar *s)
{
    size_t n;
    return s ? convert("UTF-8", "UTF-16LE", (const char *)s, wlen(s) * 2, &n) : NULL;
}

static wchar *wide(const char *s)
{
    size_t n;
    return s ? (wchar *)convert("UTF-16LE", "UTF-8", s, strlen(s), &n) : NULL;
}

/* Reads an INI file as UTF-16: a UTF-16 or UTF-8 BOM decides; without one UTF-8, else Shift-JIS
   (the ANSI code page the files were written in on Japanese Windows). '\' in the path is '/'. */
static wchar *load_ini(const char *path, size_t *units)
{
    char *name = strdup(path), *c;
    for (c = name; *c; c++)
        if (*c == '\\')
            *c = '/';
    FILE *f = fopen(name, "rb");
    free(name);
    if (!f)
        return NULL;
    size_t cap = 4096, n = 0, r;
    unsigned char *buf = malloc(cap);
    while ((r = fread(buf + n, 1, cap - n, f)) > 0)
        if ((n += r) == cap)
            buf = realloc(buf, cap *= 2);
    fclose(f);
    const char *from = "UTF-8";
    size_t skip = 0, len = 0;
    if (n >= 2 && buf[0] == 0xFF && buf[1] == 0xFE)
        from = "UTF-16LE", skip = 2;
    else if (n >= 2 && buf[0] == 0xFE && buf[1] == 0xFF)
        from = "UTF-16BE", skip = 2;
    else if (n >= 3 && buf[0] == 0xEF && buf[1] == 0xBB && buf[2] == 0xBF)
        skip = 3;
    char *text = convert("UTF-16LE", from, (char *)buf + skip, n - skip, &len);
    if (!text && skip == 0)
        text = convert("UTF-16LE", "CP932", (char *)buf, n, &len);
    free(buf);
    *units = len / 2;
    return (wchar *)text;
}

static int blank(wchar c)
{
    return c == ' ' || c == '\t' || c == '\r';
}

/* Section and key names match without regard to ASCII case, as on Windows. */
static int same(const wchar *a, size_t n, const wchar *b)
{
    if (n != wlen(b))
        return 0;
    for (size_t i = 0; i < n; i++) {
        wchar x = a[i] >= 'a' && a[i] <= 'z' ? a[i] - 32 : a[i];
        wchar y = b[i] >= 'a' && b[i] <= 'z' ? b[i] - 32 : b[i];
        if (x != y)
            return 0;
    }
    return 1;
}

/* The value of key in section (blanks around it and one pair of enclosing quotes removed), or NULL. */
static const wchar *find(const wchar *text, size_t n, const wchar *section, const wchar *key, size_t *vlen)
{
    int in = 0;
    size_t i = 0;
    while (i < n) {
        size_t a = i, b = i, q;
        while (b < n && text[b] != '\n')
            b++;
        i = b + 1;
        while (a < b && blank(text[a]))
            a++;
        while (b > a && blank(text[b - 1]))
            b--;
        if (a == b || text[a] == ';')
            continue;
        if (text[a] == '[') {
            size_t s = a + 1, e = s;
            while (e < b && text[e] != ']')
                e++;
            while (s < e && blank(text[s]))
                s++;
            while (e > s && blank(text[e - 1]))
                e--;
            in = same(text + s, e - s, section);
            continue;
        }
        for (q = a; q < b && text[q] != '='; q++)
            ;
        if (!in || q == b)
            continue;
        size_t k = q;
        while (k > a && blank(text[k - 1]))
            k--;
        if (!same(text + a, k - a, key))
            continue;
        size_t v = q + 1;
        while (v < b && blank(text[v]))
            v++;
        if (b - v >= 2 && (text[v] == '"' || text[v] == '\'') && text[b - 1] == text[v])
            v++, b--;
        *vlen = b - v;
        return text + v;
    }
    return NULL;
}

/* Copies the value, or else the default less its trailing blanks, into buf of size units, cut to
   size - 1 units and zero-ended; returns the units copied. */
static unsigned lookup(const wchar *section, const wchar *key, const wchar *def, wchar *buf, unsigned size, const char *path)
{
    size_t n = 0, vlen = 0;
    wchar *text = section && key && path ? load_ini(path, &n) : NULL;
    const wchar *v = text ? find(text, n, section, key, &vlen) : NULL;
    if (!v) {
        v = def ? def : empty;
        vlen = wlen(v);
        while (vlen > 0 && v[vlen - 1] == ' ')
            vlen--;
    }
    unsigned copied = 0;
    if (size > 0) {
        copied = vlen < size - 1 ? (unsigned)vlen : size - 1;
        memcpy(buf, v, copied * sizeof(wchar));
        buf[copied] = 0;
    }
    free(text);
    return copied;
}

unsigned GetPrivateProfileString(const wchar *app, const wchar *key, const wchar *def, wchar *buf, unsigned size, const wchar *file)
{
    char *path = utf8(file);
    unsigned r = lookup(app, key, def, buf, size, path);
    free(path);
    return r;
}

/* ANSI version: Mono's ANSI strings are UTF-8, so names and the returned bytes are UTF-8. */
unsigned GetPrivateProfileStringA(const char *app, const char *key, const char *def, char *buf, unsigned size, const char *file)
{
    if (size == 0)
        return 0;
    wchar *wa = wide(app), *wk = wide(key), *wd = wide(def), *w = malloc(size * sizeof(wchar));
    unsigned units = lookup(wa, wk, wd, w, size, file);
    size_t len = 0;
    char *u = convert("UTF-8", "UTF-16LE", (char *)w, units * 2, &len);
    if (!u)
        len = 0;
    if (len > size - 1) {
        len = size - 1;
        while (len > 0 && (u[len] & 0xC0) == 0x80)
            len--;
    }
    memcpy(buf, u ? u : "", len);
    buf[len] = 0;
    free(wa), free(wk), free(wd), free(w), free(u);
    return (unsigned)len;
}

/* The value as a decimal (or 0x hex) number; the default when the key is missing or empty, 0 below zero. */
unsigned GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
    wchar *wa = wide(app), *wk = wide(key), v[64];
    unsigned n = lookup(wa, wk, NULL, v, 64, file);
    free(wa), free(wk);
    if (n == 0)
        return (unsigned)def;
    char s[64];
    for (unsigned i = 0; i <= n; i++)
        s[i] = v[i] < 128 ? (char)v[i] : '?';
    long r = s[0] == '0' && (s[1] == 'x' || s[1] == 'X') ? strtol(s + 2, NULL, 16) : strtol(s, NULL, 10);
    return r < 0 ? 0 : (unsigned)r;
}

#define NO_ERROR 0
#define ERROR_BAD_NET_NAME 67
#define ERROR_INVALID_PARAMETER 87
#define ERROR_BUFFER_OVERFLOW 111

/* Hardware address of an interface: -1 unreadable, 0 all zero (loopback), 1 set. */
static int if_mac(const char *ifname, unsigned char *mac)
{
    char path[300];
    unsigned m[6], any = 0;
    snprintf(path, sizeof path, "/sys/class/net/%s/address", ifname);
    FILE *f = fopen(path, "r");
    if (!f)
        return -1;
    int ok = fscanf(f, "%x:%x:%x:%x:%x:%x", &m[0], &m[1], &m[2], &m[3], &m[4], &m[5]) == 6;
    fclose(f);
    for (int i = 0; ok && i < 6; i++)
        mac[i] = (unsigned char)m[i], any |= m[i];
    return ok ? any != 0 : -1;
}

/* This machine's own address: the MAC of the interface holding it; for 127.x the first interface
   with an IPv4 address and a hardware address (or loopback's zeros). 1 when dest is local. */
static int local_mac(uint32_t dest, unsigned char *mac)
{
    struct ifaddrs *list, *i;
    int loopback = (ntohl(dest) >> 24) == 127, found = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (i = list; i && !found; i = i->ifa_next)
        if (i->ifa_addr && i->ifa_addr->sa_family == AF_INET) {
            if (loopback)
                found = !(i->ifa_flags & IFF_LOOPBACK) && if_mac(i->ifa_name, mac) == 1;
            else if (((struct sockaddr_in *)i->ifa_addr)->sin_addr.s_addr == dest)
                found = if_mac(i->ifa_name, mac) >= 0;
        }
    freeifaddrs(list);
    if (loopback && !found)
        found = if_mac("lo", mac) >= 0;
    return found;
}

/* A complete entry for ip in the kernel's ARP table. */
static int arp_mac(const char *ip, unsigned char *mac)
{
    char line[256], addr[64], hw[64];
    unsigned type, flags, m[6];
    int found = 0;
    FILE *f = fopen("/proc/net/arp", "r");
    if (!f)
        return 0;
    if (fgets(line, sizeof line, f))
        while (!found && fgets(line, sizeof line, f))
            if (sscanf(line, "%63s %x %x %63s", addr, &type, &flags, hw) == 4 && strcmp(addr, ip) == 0 && (flags & 2)
                && sscanf(hw, "%x:%x:%x:%x:%x:%x", &m[0], &m[1], &m[2], &m[3], &m[4], &m[5]) == 6) {
                for (int i = 0; i < 6; i++)
                    mac[i] = (unsigned char)m[i];
                found = 1;
            }
    fclose(f);
    return found;
}

/* dest is in network byte order; the interface (src) is left to the routing table. */
unsigned SendARP(uint32_t dest, uint32_t src, unsigned char *mac, uint32_t *len)
{
    unsigned char m[6];
    char ip[INET_ADDRSTRLEN];
    (void)src;
    if (!mac || !len || dest == 0 || dest == 0xFFFFFFFFu)
        return ERROR_INVALID_PARAMETER;
    if (*len < 6)
        return ERROR_BUFFER_OVERFLOW;
    inet_ntop(AF_INET, &dest, ip, sizeof ip);
    int ok = local_mac(dest, m) || arp_mac(ip, m);
    if (!ok) {
        /* A datagram to the discard port makes the kernel resolve the address; wait up to 3 s. */
        struct sockaddr_in to = { 0 };
        int s = socket(AF_INET, SOCK_DGRAM, 0);
        to.sin_family = AF_INET;
        to.sin_port = htons(9);
        to.sin_addr.s_addr = dest;
        for (int t = 0; t < 30 && !ok; t++) {
            if (t % 10 == 0 && s >= 0)
                sendto(s, "", 0, 0, (struct sockaddr *)&to, sizeof to);
            usleep(100000);
            ok = arp_mac(ip, m);
        }
        if (s >= 0)
            close(s);
    }
    if (!ok)
        return ERROR_BAD_NET_NAME;
    memcpy(mac, m, 6);
    *len = 6;
    return NO_ERROR;
}
