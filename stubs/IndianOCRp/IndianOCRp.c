/* Stand-in for the licensed native OCR engine IndianOCRp.dll that src/HindiOCR.cs imports.
   The engine can't be had, so its licence check always refuses: nothing starts, nothing is
   recognised, and the error and licence texts say so. Strings are UTF-16 (CharSet.Unicode on Mono).
   Build: gcc -shared -fPIC -O2 -o libIndianOCRp.so IndianOCRp.c */
#include <uchar.h>

static const char16_t refused[] = u"OCR engine not licensed: licence refused";
static const char16_t empty[] = u"";

int SetLicenseFilePath(const char16_t *path) { return 0; }
int InitializeEngine(const char16_t *dict, const char16_t *tmpDir, const char16_t *cdata,
                     const char16_t *fontManager, const char16_t *lingdata) { return 0; }
int UnInitializeEngine(void) { return 0; }
const char16_t *GetLastErrorMessage(int verbose) { return refused; }
const char16_t *DoOCR(const char16_t *imagePath, int exportFormat, int nTextblocks, int *pTextblockData) { return empty; }
int IsInitialized(void) { return 0; }
const char16_t *GetLicenseInformation(void) { return refused; }
int Register(const char *licenseKey) { return 0; }
void SetEqualizeIllumination(int b) {}
void SetAutomaticLayoutAnalysis(int b) {}
void SetRemoveHalftoneObjects(int b) {}
void SetDenoiseImage(int b) {}
