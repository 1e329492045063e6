/*
 * Enum that chooses OCR scope, ALL or REGION, numbered from 1.
 */
namespace MelvoZa.Api.OCR.Enum
{
    public enum OCRTypeEnum
    {
        ALL = 1,
        REGION = 2
    }
}
