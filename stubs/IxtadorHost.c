/*
 * Stand-in for the analysis host program that Ixtador add-ins run in. The host is not rebuilt:
 * this library exports only the functions that the implementation (002_impl, Module1) imports
 * and that a job calls, doing their work for real.
 */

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
