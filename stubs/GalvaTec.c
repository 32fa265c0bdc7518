/*
 * A plain stand-in for the native conversion engine, which cannot be had. It exports
 * DoConvertStandalone as SqbFile declares it (UTF-16 strings, as Mono marshals CharSet.Unicode)
 * and "converts" by writing a copy of the source's bytes to the target. It returns nonzero when the
 * target was written, and 0 with the reason in the message buffer when it was not.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* Converts a UTF-16 string to a new UTF-8 one, which the caller frees. */
static char *to_utf8(const uint16_t *text)
{
    size_t length = 0;
    while (text && text[length])
        length++;
    char *result = malloc(length * 3 + 1), *out = result;
    for (size_t i = 0; i < length; i++) {
        uint32_t c = text[i];
        if (c >= 0xD800 && c < 0xDC00 && text[i + 1] >= 0xDC00 && text[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (text[++i] - 0xDC00);
        if (c < 0x80) {
            *out++ = (char)c;
        } else if (c < 0x800) {
            *out++ = (char)(0xC0 | c >> 6);
            *out++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *out++ = (char)(0xE0 | c >> 12);
            *out++ = (char)(0x80 | (c >> 6 & 0x3F));
            *out++ = (char)(0x80 | (c & 0x3F));
        } else {
            *out++ = (char)(0xF0 | c >> 18);
            *out++ = (char)(0x80 | (c >> 12 & 0x3F));
            *out++ = (char)(0x80 | (c >> 6 & 0x3F));
            *out++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *out = 0;
    return result;
}

/* Writes an ASCII message and the file's name into the caller's UTF-16 buffer. */
static int fail(uint16_t *message, const char *reason, const char *path)
{
    char text[1024];
    snprintf(text, sizeof text, "%s: %s", reason, path);
    size_t i = 0;
    for (; text[i]; i++)
        message[i] = (unsigned char)text[i];
    message[i] = 0;
    return 0;
}

int DoConvertStandalone(const uint16_t *source, const uint16_t *target, const uint16_t *password,
                        uint16_t *message, int overwrite, int toSqb)
{
    (void)toSqb;
    char *sourcePath = to_utf8(source), *targetPath = to_utf8(target);
    char *partPath = malloc(strlen(targetPath) + 6);
    sprintf(partPath, "%s.part", targetPath);
    unsigned char buffer[65536];
    int result = 0;
    FILE *in = fopen(sourcePath, "rb"), *out = NULL;
    size_t count = in ? fread(buffer, 1, sizeof buffer, in) : 0;
    if (!in || ferror(in)) {
        fail(message, "Cannot read the source file", sourcePath);
    } else if (!overwrite && access(targetPath, F_OK) == 0) {
        fail(message, "The target file already exists", targetPath);
    } else if (count >= 5 && memcmp(buffer, "\4SSBE", 5) == 0 && (!password || !password[0])) {
        fail(message, "The file is encrypted and needs a password", sourcePath);
    } else if (!(out = fopen(partPath, "wb"))) {
        fail(message, "Cannot write the target file", targetPath);
    } else {
        int ok = 1;
        while (ok && count > 0) {
            ok = fwrite(buffer, 1, count, out) == count;
            count = fread(buffer, 1, sizeof buffer, in);
        }
        ok = fclose(out) == 0 && ok && !ferror(in) && rename(partPath, targetPath) == 0;
        if (ok)
            result = 1;
        else {
            unlink(partPath);
            fail(message, "Cannot write the target file", targetPath);
        }
    }
    if (in)
        fclose(in);
    free(sourcePath);
    free(targetPath);
    free(partPath);
    return result;
}
