/*
 * Stand-in for the Windows shell's shell32.dll on Linux/Mono: only SHEmptyRecycleBin, which
 * Program.cs imports. Built as libshell32.so beside gally.exe by gally.csproj; Mono loads it for
 * [DllImport("shell32.dll")]. It empties this user's desktop trash
 * ($XDG_DATA_HOME/Trash, else ~/.local/share/Trash): the contents of files/ and info/.
 */
#define _XOPEN_SOURCE 500
#include <ftw.h>
#include <stdio.h>
#include <stdlib.h>

static int remove_entry(const char *path, const struct stat *sb, int flag, struct FTW *ftw)
{
	(void)sb; (void)flag;
	/* Depth 0 is the files/ or info/ folder itself, which stays. */
	return ftw->level > 0 ? remove(path) : 0;
}

static void empty_folder(const char *trash, const char *sub)
{
	char path[4096];
	snprintf(path, sizeof path, "%s/%s", trash, sub);
	nftw(path, remove_entry, 16, FTW_DEPTH | FTW_PHYS);
}

unsigned int SHEmptyRecycleBin(void *hwnd, const char *root_path, unsigned int flags)
{
	char trash[4096];
	const char *data = getenv("XDG_DATA_HOME");
	(void)hwnd; (void)root_path; (void)flags;
	if (data != NULL && data[0] != '\0')
		snprintf(trash, sizeof trash, "%s/Trash", data);
	else
		snprintf(trash, sizeof trash, "%s/.local/share/Trash", getenv("HOME") ? getenv("HOME") : "");
	empty_folder(trash, "files");
	empty_folder(trash, "info");
	return 0; /* S_OK */
}
