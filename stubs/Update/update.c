/* Stand-in for the vendor's native updater (Data\Binaries\Bralerio.Update.dll) and its server.
 * Only check_for_update_default: the local ini holds version= and server= (a folder on this machine
 * standing for the update server, relative to the ini's folder unless absolute); the server's ini, named
 * by the caller, holds the version it offers. DataPart.exe.config maps the DLL to this library. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { CHK_OK = 0, CHK_INI_ERR = 1, CHK_SERVER_ERR = 4, CHK_ACTUAL = 6 };

/* Windows paths come in with backslashes. */
static void unix_path(char *dst, size_t size, const char *src)
{
    size_t i;
    for (i = 0; src[i] && i + 1 < size; i++)
        dst[i] = src[i] == '\\' ? '/' : src[i];
    dst[i] = 0;
}

/* Value of "key=" in the ini file; 0 when the file or the key is missing. */
static int read_value(const char *file, const char *key, char *value, size_t size)
{
    char line[1024];
    size_t len = strlen(key);
    int found = 0;
    FILE *f = fopen(file, "r");
    if (!f)
        return 0;
    while (!found && fgets(line, sizeof line, f)) {
        if (strncmp(line, key, len) == 0 && line[len] == '=') {
            snprintf(value, size, "%s", line + len + 1);
            value[strcspn(value, "\r\n")] = 0;
            found = 1;
        }
    }
    fclose(f);
    return found;
}

/* Rewrites the version= line of the local ini. */
static int write_version(const char *file, const char *version)
{
    char line[1024], text[65536] = "";
    FILE *f = fopen(file, "r");
    if (!f)
        return 0;
    while (fgets(line, sizeof line, f)) {
        if (strncmp(line, "version=", 8) == 0)
            snprintf(line, sizeof line, "version=%s\n", version);
        strncat(text, line, sizeof text - strlen(text) - 1);
    }
    fclose(f);
    f = fopen(file, "w");
    if (!f)
        return 0;
    fputs(text, f);
    fclose(f);
    return 1;
}

int check_for_update_default(const char *ini_file, const char *server_ini, const char *mutex_name,
                             const char *app_name, int deploy, int restart_application)
{
    char ini[4096], server[4096], path[4096], local_version[256], server_version[256];
    char *slash;
    (void)mutex_name;
    (void)app_name;
    (void)restart_application;

    unix_path(ini, sizeof ini, ini_file);
    if (!read_value(ini, "version", local_version, sizeof local_version) ||
        !read_value(ini, "server", server, sizeof server))
        return CHK_INI_ERR;

    unix_path(path, sizeof path, server);
    if (path[0] == '/')
        snprintf(server, sizeof server, "%s", path);
    else {
        slash = strrchr(ini, '/');
        snprintf(server, sizeof server, "%.*s%s", slash ? (int)(slash - ini + 1) : 0, ini, path);
    }
    snprintf(path, sizeof path, "%s/%s", server, server_ini);
    if (!read_value(path, "version", server_version, sizeof server_version))
        return CHK_SERVER_ERR;

    if (strcmp(local_version, server_version) == 0)
        return CHK_ACTUAL;
    if (deploy && !write_version(ini, server_version))
        return CHK_INI_ERR;
    return CHK_OK;
}
