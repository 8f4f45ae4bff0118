/*
 * Stand-in for ProjectWise's dmscli.dll (Bentley's native client API), which this
 * machine lacks. It holds one datasource in memory, its folders with their documents
 * and access lists (documents have names but no content: copying one out makes an empty
 * file), and exports only the functions that BeltaNo's PWHelpers and its tests call, with the
 * C types that PWWrappers marshals: a C# bool is a 4-byte int, Unicode strings and
 * chars are UTF-16 (uint16_t). On Windows the real client is used.
 * Built by stubs/dmscli.targets as dmscli.dll.so beside the program that uses it.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define NAME_MAX_LEN 256

/* PWWrappers.AADOC_ITEM */
typedef struct
{
    int32_t projectId, documentId;
} DocItem;

/* PWWrappers.ObjectAccessEntry */
typedef struct
{
    int32_t workflowId, stateId, memberType, memberId, accessMask;
} Entry;

/* PWWrappers.ObjectAccessSet */
typedef struct
{
    int32_t objectType;
    uint32_t entryCount;
    Entry *entries;
} EntrySet;

typedef struct
{
    int parentId;
    uint16_t name[NAME_MAX_LEN];
    int accessCount;
    Entry *access;
} Folder;

typedef struct
{
    int projectId;
    uint16_t name[NAME_MAX_LEN];
} Document;

typedef struct
{
    const uint16_t *name; /* datasource buffer: property 7 */
    int count;            /* access list buffer: its entries */
    Entry *entries;
} DataBuffer;

static int loggedIn;
static uint16_t datasourceName[NAME_MAX_LEN];
static Folder *folders;      /* folder id n is folders[n - 1] */
static int folderCount;
static Document *documents;  /* document id n is documents[n - 1] */
static int documentCount;
static int *selectedProjects, selectedProjectCount;
static int *selectedDocuments, selectedDocumentCount;

static void copyName(uint16_t *target, const uint16_t *source)
{
    int i = 0;
    for (; source && source[i] && i < NAME_MAX_LEN - 1; i++)
        target[i] = source[i];
    target[i] = 0;
}

static Folder *findFolder(int id)
{
    return id > 0 && id <= folderCount ? &folders[id - 1] : NULL;
}

/* The document, if it lies in that folder */
static Document *findDocument(int projectId, int documentId)
{
    return findFolder(projectId) && documentId > 0 && documentId <= documentCount
        && documents[documentId - 1].projectId == projectId ? &documents[documentId - 1] : NULL;
}

static int appendText(uint16_t *buffer, int length, int used, const uint16_t *text)
{
    for (; *text && used < length - 1; text++)
        buffer[used++] = *text;
    buffer[used] = 0;
    return used;
}

/* Appends the folder's names from the top level down, joined by separator; returns the new length. */
static int appendPath(int id, const uint16_t *separator, uint16_t *buffer, int length, int used)
{
    Folder *folder = findFolder(id);
    if (findFolder(folder->parentId))
        used = appendText(buffer, length, appendPath(folder->parentId, separator, buffer, length, used), separator);
    return appendText(buffer, length, used, folder->name);
}

int aaApi_Login(int dsType, const uint16_t *dataSource, const uint16_t *user, const uint16_t *password, const uint16_t *schema)
{
    copyName(datasourceName, dataSource);
    loggedIn = 1;
    return 1;
}

void *aaApi_GetActiveDatasource(void)
{
    return loggedIn ? datasourceName : NULL;
}

void *aaApi_SelectDataSourceDataBufferByHandle(void *datasource)
{
    if (!datasource)
        return NULL;
    DataBuffer *buffer = calloc(1, sizeof(DataBuffer));
    buffer->name = datasource;
    return buffer;
}

const uint16_t *aaApi_DmsDataBufferGetStringProperty(DataBuffer *buffer, int propertyId, int row)
{
    return buffer && propertyId == 7 && row == 0 ? buffer->name : NULL;
}

void aaApi_DmsDataBufferFree(DataBuffer *buffer)
{
    if (buffer)
        free(buffer->entries);
    free(buffer);
}

int aaApi_CreateProject(int *projectId, int parentId, int storageId, int managerId, int type, int workflowId,
                        int workspaceProfileId, int accessFromProject, const uint16_t *name, const uint16_t *desc)
{
    if (parentId != 0 && !findFolder(parentId))
        return 0;
    folders = realloc(folders, (folderCount + 1) * sizeof(Folder));
    Folder *folder = &folders[folderCount++];
    memset(folder, 0, sizeof(Folder));
    folder->parentId = parentId;
    copyName(folder->name, name);
    *projectId = folderCount;
    return 1;
}

int aaApi_CreateDocument(int *documentId, int projectId, int storageId, int fileType, int itemType, int applicationId,
                         int departmentId, int workspaceProfileId, const uint16_t *sourceFile, const uint16_t *fileName,
                         const uint16_t *name, const uint16_t *desc, const uint16_t *version, int leaveOut,
                         uint32_t flags, uint16_t *workingFile, int bufferSize, int *attributeId)
{
    if (!findFolder(projectId))
        return 0;
    documents = realloc(documents, (documentCount + 1) * sizeof(Document));
    documents[documentCount].projectId = projectId;
    copyName(documents[documentCount].name, name);
    if (workingFile && sourceFile) /* its working file: the source file, as the stand-in keeps no copy */
        appendText(workingFile, bufferSize, 0, sourceFile);
    *documentId = ++documentCount;
    return 1;
}

int aaApi_SelectChildProjects(int projectId)
{
    selectedProjects = realloc(selectedProjects, (folderCount + 1) * sizeof(int));
    selectedProjectCount = 0;
    for (int i = 0; i < folderCount; i++)
        if (folders[i].parentId == projectId)
            selectedProjects[selectedProjectCount++] = i + 1;
    return selectedProjectCount;
}

int aaApi_GetProjectNumericProperty(int propertyId, int index)
{
    return propertyId == 1 && index >= 0 && index < selectedProjectCount ? selectedProjects[index] : 0;
}

int aaApi_SelectDocumentsByProjectId(int projectId)
{
    selectedDocuments = realloc(selectedDocuments, (documentCount + 1) * sizeof(int));
    selectedDocumentCount = 0;
    for (int i = 0; i < documentCount; i++)
        if (documents[i].projectId == projectId)
            selectedDocuments[selectedDocumentCount++] = i + 1;
    return selectedDocumentCount;
}

int aaApi_GetDocumentNumericProperty(int propertyId, int index)
{
    return propertyId == 1 && index >= 0 && index < selectedDocumentCount ? selectedDocuments[index] : 0;
}

/* Names only: bUseDesc is not held here. */
int aaApi_GetProjectNamePath2(int projectId, int useDesc, uint16_t separator, uint16_t *buffer, int length)
{
    uint16_t separatorText[2] = { separator, 0 };
    buffer[0] = 0;
    if (!findFolder(projectId))
        return 0;
    appendPath(projectId, separatorText, buffer, length, 0);
    return 1;
}

int aaApi_GetDocumentNamePath2(int projectId, int documentId, int useDesc, uint16_t separator, uint16_t *buffer, int length)
{
    uint16_t separatorText[2] = { separator, 0 };
    buffer[0] = 0;
    Document *document = findDocument(projectId, documentId);
    if (!document)
        return 0;
    int used = appendText(buffer, length, appendPath(projectId, separatorText, buffer, length, 0), separatorText);
    appendText(buffer, length, used, document->name);
    return 1;
}

void *aaApi_SelectAccessControlDataBuffer(uint32_t flags, int objectType, int objectId1, int objectId2,
                                         int workflowId, int stateId, uint32_t requiredMask)
{
    Folder *folder = findFolder(objectId1);
    if (!folder)
        return NULL;
    DataBuffer *buffer = calloc(1, sizeof(DataBuffer));
    buffer->count = folder->accessCount;
    buffer->entries = malloc(folder->accessCount * sizeof(Entry));
    memcpy(buffer->entries, folder->access, folder->accessCount * sizeof(Entry));
    return buffer;
}

int aaApi_DmsDataBufferGetCount(DataBuffer *buffer)
{
    return buffer ? buffer->count : 0;
}

/* An access list entry's field by its ACCE_PROP_* number: 6 member type, 7 member id, 8 access mask. */
int aaApi_DmsDataBufferGetNumericProperty(DataBuffer *buffer, int propertyId, int row)
{
    if (!buffer || row < 0 || row >= buffer->count)
        return 0;
    Entry *entry = &buffer->entries[row];
    return propertyId == 6 ? entry->memberType : propertyId == 7 ? entry->memberId
        : propertyId == 8 ? entry->accessMask : 0;
}

static void stripAccessBeneath(int projectId)
{
    for (int i = 0; i < folderCount; i++)
        if (folders[i].parentId == projectId)
        {
            folders[i].accessCount = 0;
            stripAccessBeneath(i + 1);
        }
}

/* The sets' entries become the folder's access list; subItemFlags 15 (SUBITEM_ACCESS_STRIP_ALL)
   also empties the lists of all folders beneath it. */
int aaApi_ApplyAccessControlList(int objectType, int objectId1, int objectId2, int setCount, EntrySet *sets, int subItemFlags)
{
    Folder *folder = findFolder(objectId1);
    if (!folder)
        return 0;
    folder->accessCount = 0;
    for (int i = 0; i < setCount; i++)
    {
        folder->access = realloc(folder->access, (folder->accessCount + sets[i].entryCount) * sizeof(Entry));
        memcpy(folder->access + folder->accessCount, sets[i].entries, sets[i].entryCount * sizeof(Entry));
        folder->accessCount += sets[i].entryCount;
    }
    if (subItemFlags == 15)
        stripAccessBeneath(objectId1);
    return 1;
}

/* Makes the document's file, empty, in workdir and puts its path in buffer. */
int aaApi_CopyOutDocument(int projectId, int documentId, const uint16_t *workdir, uint16_t *buffer, int length)
{
    static const uint16_t slash[] = { '/', 0 };
    char path[NAME_MAX_LEN * 2];
    int i = 0;
    Document *document = findDocument(projectId, documentId);
    if (!document)
        return 0;
    appendText(buffer, length, appendText(buffer, length, appendText(buffer, length, 0, workdir), slash), document->name);
    for (; buffer[i] && i < (int)sizeof(path) - 1; i++)
        path[i] = (char)buffer[i];
    path[i] = 0;
    FILE *file = fopen(path, "wb");
    if (!file)
        return 0;
    fclose(file);
    return 1;
}

/* Copies each document out to workdir; buffer ends with the last one's path. */
int aaApi_ExportDocuments(uint32_t flags, int count, DocItem *documentItems, const uint16_t *workdir, uint16_t *buffer, int length)
{
    for (int i = 0; i < count; i++)
        if (!aaApi_CopyOutDocument(documentItems[i].projectId, documentItems[i].documentId, workdir, buffer, length))
            return 0;
    return 1;
}
