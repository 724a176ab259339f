/*
 * Stand-in for the analysis host program that Ixtador add-ins run in. The host is not rebuilt:
 * this library exports only the functions that the implementation (Ixtador.MngSrv.Interop64, Module1) imports
 * and that a job calls, doing their work for real. The open project is read from the plain text
 * file that the environment variable IXTADOR_PROJECT names; README.md gives its format.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Matrix kernels. Matrices are row-major arrays of doubles; the destination comes first. */

void NULLM(double *m, int rows, int cols)
{
    for (int i = 0; i < rows * cols; ++i)
        m[i] = 0.0;
}

void MxC(double *m, double c, int rows, int cols)
{
    for (int i = 0; i < rows * cols; ++i)
        m[i] *= c;
}

void MpC(double *m, double c, int rows, int cols)
{
    for (int i = 0; i < rows * cols; ++i)
        m[i] += c;
}

void MpM(double *a, const double *b, int rows, int cols)
{
    for (int i = 0; i < rows * cols; ++i)
        a[i] += b[i];
}

void MmM(double *a, const double *b, int rows, int cols)
{
    for (int i = 0; i < rows * cols; ++i)
        a[i] -= b[i];
}

/* dst (cols x rows) = transpose of src (rows x cols) */
void MtM(double *dst, const double *src, int rows, int cols)
{
    for (int i = 0; i < rows; ++i)
        for (int j = 0; j < cols; ++j)
            dst[j * rows + i] = src[i * cols + j];
}

/* dst (n x n) = a (n x 1) times b (1 x n) */
void VxV2M(double *dst, const double *a, const double *b, int n)
{
    for (int i = 0; i < n; ++i)
        for (int j = 0; j < n; ++j)
            dst[i * n + j] = a[i] * b[j];
}

double fVxV2C(const double *a, const double *b, int n)
{
    double sum = 0.0;
    for (int i = 0; i < n; ++i)
        sum += a[i] * b[i];
    return sum;
}

/* dst (rows x cols2) = a (rows x cols) times b (cols x cols2) */
void MxM(double *dst, const double *a, const double *b, int rows, int cols, int cols2)
{
    for (int i = 0; i < rows; ++i)
        for (int k = 0; k < cols2; ++k)
        {
            double sum = 0.0;
            for (int j = 0; j < cols; ++j)
                sum += a[i * cols + j] * b[j * cols2 + k];
            dst[i * cols2 + k] = sum;
        }
}

/*
 * The solver's current table context: the table (result type) id, then the instance id. No
 * solver runs here, so it holds no valid ids: all bits set is the id the implementation's
 * IsGidValid rejects.
 */
struct ScopedAccess
{
    unsigned int table;
    unsigned int instance;
};

static struct ScopedAccess noSolverContext = { 0xFFFFFFFFu, 0xFFFFFFFFu };

struct ScopedAccess *GetTableScopedAccess(void)
{
    return &noSolverContext;
}

/*
 * The open project. The implementation walks these structures itself; its NativeTypes.cs
 * declares the same layouts.
 */
typedef struct NativeContainerObject
{
    char *name;                               /* UTF-8 */
    char *value;                              /* UTF-8 text, or NULL; malloc'ed */
    struct NativeContainerObject **children;
    int childCount;
} NativeContainerObject;

typedef struct FnImpl
{
    char *name;
    int count;
    double *x;                                /* increasing */
    double *y;
} FnImpl;

typedef struct ResultTable
{
    char *analysis;
    unsigned int table;                       /* Ixtador.TableType */
    unsigned int step;
    int columnCount;
    char **columns;                           /* parameter names; the first is the key */
    int rowCount;
    double *values;                           /* rowCount x columnCount */
} ResultTable;

typedef struct ISafeAccess
{
    NativeContainerObject *root;
    int references;
} ISafeAccess;

typedef struct AnalysisContext
{
    ISafeAccess access;
    int functionCount;
    FnImpl *functions;
    int tableCount;
    ResultTable *tables;
} AnalysisContext;

static AnalysisContext *project;

static char *copyText(const char *text, size_t length)
{
    char *copy = malloc(length + 1);
    memcpy(copy, text, length);
    copy[length] = 0;
    return copy;
}

static char *trim(char *text)
{
    char *end = text + strlen(text);
    while (*text == ' ' || *text == '\t')
        ++text;
    while (end > text && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r' || end[-1] == '\n'))
        --end;
    *end = 0;
    return text;
}

static void addChild(NativeContainerObject *parent, NativeContainerObject *child)
{
    parent->children = realloc(parent->children, (parent->childCount + 1) * sizeof *parent->children);
    parent->children[parent->childCount++] = child;
}

/* One line of a section's body: a point of a function, the names or a row of a table. */
static void addSectionLine(char *line, FnImpl *function, ResultTable *table)
{
    if (function)
    {
        double x, y;
        if (sscanf(line, "%lf %lf", &x, &y) != 2)
            return;
        function->x = realloc(function->x, (function->count + 1) * sizeof(double));
        function->y = realloc(function->y, (function->count + 1) * sizeof(double));
        function->x[function->count] = x;
        function->y[function->count++] = y;
    }
    else if (table->columns == NULL)
    {
        for (char *name = strtok(line, " \t"); name; name = strtok(NULL, " \t"))
        {
            table->columns = realloc(table->columns, (table->columnCount + 1) * sizeof(char *));
            table->columns[table->columnCount++] = copyText(name, strlen(name));
        }
    }
    else
    {
        table->values = realloc(table->values, (table->rowCount + 1) * table->columnCount * sizeof(double));
        double *row = table->values + table->rowCount++ * table->columnCount;
        char *next = line;
        for (int column = 0; column < table->columnCount; ++column)
            row[column] = strtod(next, &next);
    }
}

static AnalysisContext *readProject(FILE *file)
{
    AnalysisContext *context = calloc(1, sizeof *context);
    context->access.root = calloc(1, sizeof(NativeContainerObject));
    context->access.root->name = copyText("", 0);
    NativeContainerObject *parents[64] = { context->access.root };
    int indents[64] = { -1 };
    int depth = 0;
    FnImpl *function = NULL;
    ResultTable *table = NULL;
    char buffer[4096];
    while (fgets(buffer, sizeof buffer, file))
    {
        int indent = (int)strspn(buffer, " ");
        char *line = trim(buffer);
        if (*line == 0 || *line == '#')
            continue;
        if (indent > 0 && (function || table))
        {
            addSectionLine(line, function, table);
            continue;
        }
        function = NULL;
        table = NULL;
        unsigned int tableId, step;
        int nameAt;
        if (indent == 0 && strncmp(line, "function ", 9) == 0)
        {
            context->functions = realloc(context->functions, (context->functionCount + 1) * sizeof(FnImpl));
            function = memset(&context->functions[context->functionCount++], 0, sizeof(FnImpl));
            function->name = copyText(trim(line + 9), strlen(trim(line + 9)));
            continue;
        }
        if (indent == 0 && sscanf(line, "table %u %u %n", &tableId, &step, &nameAt) == 2)
        {
            context->tables = realloc(context->tables, (context->tableCount + 1) * sizeof(ResultTable));
            table = memset(&context->tables[context->tableCount++], 0, sizeof(ResultTable));
            table->table = tableId;
            table->step = step;
            table->analysis = copyText(line + nameAt, strlen(line + nameAt));
            continue;
        }
        while (indent <= indents[depth])
            --depth;
        NativeContainerObject *object = calloc(1, sizeof *object);
        char *equals = strchr(line, '=');
        if (equals)
        {
            *equals = 0;
            char *value = trim(equals + 1);
            object->value = copyText(value, strlen(value));
        }
        object->name = copyText(trim(line), strlen(trim(line)));
        addChild(parents[depth], object);
        if (depth < 63)
        {
            parents[++depth] = object;
            indents[depth] = indent;
        }
    }
    return context;
}

/* The open project: read once, on the first call; NULL when there is none. */
AnalysisContext *GetAnalysisContext(void)
{
    const char *path = getenv("IXTADOR_PROJECT");
    if (project == NULL && path != NULL)
    {
        FILE *file = fopen(path, "r");
        if (file == NULL)
            return NULL;
        project = readProject(file);
        fclose(file);
    }
    return project;
}

ISafeAccess *GetContextSafeAccess(AnalysisContext *context)
{
    return &context->access;
}

/* An object that holds the access takes a reference, and releases it when it is done. */
void ConfigureSafeAccess(ISafeAccess *access)
{
    ++access->references;
}

void ReleaseSafeAccess(ISafeAccess **access)
{
    if (*access)
        --(*access)->references;
    *access = NULL;
}

/* Evaluates a 2-D function: linear between its points, and the end values beyond them. */
int *InvokeFunction(FnImpl *function, int *status, double x, double *y)
{
    int i = 0;
    *status = function->count > 0 ? 0 : 1;
    if (*status != 0)
        return status;
    while (i < function->count - 1 && x > function->x[i + 1])
        ++i;
    if (x <= function->x[0] || i == function->count - 1)
        *y = x <= function->x[0] ? function->y[0] : function->y[i];
    else
        *y = function->y[i] + (function->y[i + 1] - function->y[i]) * (x - function->x[i]) / (function->x[i + 1] - function->x[i]);
    return status;
}
