/* Stand-in for kernel32's profile-string calls, which Mono lacks: GetPrivateProfileString and
 * WritePrivateProfileString on a plain INI file ("[section]" lines, "key=value" lines; section
 * and key names match without regard to case). Built as libkernel32.so beside the program. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

#define LINE_MAX_LEN 4096

/* Cuts the white space (and line end) from both ends of s, in place. */
static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* Returns 1 when the line is a section header, and then copies its name into name. */
static int section_of(const char *line, char *name)
{
    char copy[LINE_MAX_LEN], *s = copy, *close;
    strcpy(copy, line);
    s = trim(s);
    if (*s != '[' || (close = strchr(s, ']')) == NULL)
        return 0;
    *close = '\0';
    strcpy(name, trim(s + 1));
    return 1;
}

/* Returns the value when the line sets key, else NULL. The line is changed. */
static char *value_of(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (eq == NULL)
        return NULL;
    *eq = '\0';
    if (strcasecmp(trim(line), key) != 0)
        return NULL;
    return trim(eq + 1);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buffer, int size, const char *file)
{
    char line[LINE_MAX_LEN], name[LINE_MAX_LEN];
    const char *found = def ? def : "";
    char *value;
    int in_section = 0, length;
    FILE *f = fopen(file, "r");
    while (f != NULL && fgets(line, sizeof line, f) != NULL)
    {
        if (section_of(line, name))
            in_section = strcasecmp(name, section) == 0;
        else if (in_section && (value = value_of(line, key)) != NULL)
        {
            found = value;
            break;
        }
    }
    length = size > 0 ? (int)strlen(found) : 0;
    if (length > size - 1)
        length = size - 1;
    if (size > 0)
    {
        memmove(buffer, found, length);
        buffer[length] = '\0';
    }
    if (f != NULL)
        fclose(f);
    return length;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char line[LINE_MAX_LEN], copy[LINE_MAX_LEN], name[LINE_MAX_LEN];
    char **lines = NULL;
    size_t count = 0;
    int in_section = 0, written = 0;
    FILE *f = fopen(file, "r"), *out;
    /* The old lines are kept in memory, as the file is written anew. */
    while (f != NULL && fgets(line, sizeof line, f) != NULL)
    {
        lines = realloc(lines, (count + 1) * sizeof *lines);
        lines[count++] = strdup(line);
    }
    if (f != NULL)
        fclose(f);
    if ((out = fopen(file, "w")) == NULL)
        return 0;
    for (size_t i = 0; i < count; i++)
    {
        if (section_of(lines[i], name))
        {
            if (in_section && !written)
            {
                fprintf(out, "%s=%s\n", key, value);
                written = 1;
            }
            in_section = strcasecmp(name, section) == 0;
        }
        else if (in_section && !written && value_of(strcpy(copy, lines[i]), key) != NULL)
        {
            fprintf(out, "%s=%s\n", key, value);
            written = 1;
            free(lines[i]);
            continue;
        }
        fputs(lines[i], out);
        if (strchr(lines[i], '\n') == NULL)
            fputs("\n", out);
        free(lines[i]);
    }
    free(lines);
    if (!written)
    {
        if (!in_section)
            fprintf(out, "[%s]\n", section);
        fprintf(out, "%s=%s\n", key, value);
    }
    return fclose(out) == 0;
}
