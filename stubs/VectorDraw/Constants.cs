// Stand-in for VectorDraw constants (VectorDraw.Professional.Constants and a few nested enums):
// the enum members the project's files name, spellings as the callers write them.
namespace VectorDraw.Professional.Constants
{
    public enum VdConstFill
    {
        VdFillModeNone = 0, VdFillModeSolid = 1, vdFillModeSolid = 1, VdFillModeHatchHorizontal = 2, VdFillModeHorizontal = 2,
        VdFillModeHatchVertical = 3, VdFillModeVertical = 3, VdFillModeHatchFDiagonal = 4, VdFillModeDiagonal = 4,
        VdFillModeHatchCross = 5, VdFillModeCross = 5, VdFillModeHatchDiagCross = 6, VdFillModeDiagCross = 6, VdFillModeDiagonalCross = 6,
    }

    public enum VdConstHorJust
    {
        VdTextHorLeft = 0, HorLeft = 0, VdTextHorCenter = 1, vdTextHorCenter = 1, VdHCenter = 1, VdTextHorJCenter = 1,
        VdTextHorRight = 2, vdTextHorRight = 2, VdTextHRight = 2, VdTextHorMid = 4,
    }

    public enum VdConstVerJust
    {
        VdTextVerBaseLine = 0, vdTextVerBaseLine = 0, VdTextVerBase = 0, VdTextBase = 0, VdTextVBottom = 1, VerBottom = 1,
        VdTextVerCen = 2, vdTextVerCen = 2, VdMidLine = 2, VdTextVerTop = 3, VdVTop = 3,
    }

    public enum VdConstLineWeight
    {
        vdLnWtByLwDefault = -3, VdLnWt015 = 15, vdLnWt015 = 15, VdLnW_15 = 15, LW_15 = 15, vdLnWt020 = 20, LW_20 = 20,
        VdLnWt080 = 80, vdLnWt080 = 80, VdLnW_80 = 80, LW_80 = 80, LW_100 = 100, VdLnWt120 = 120, vdLnWt120 = 120, VdLnW_120 = 120,
        LW_120 = 120, VdLnWt211 = 211, vdLnWt211 = 211, VdLnW_211 = 211, LW_211 = 211,
    }

    public enum VdConstPlineFlag { PlFlagOPEN = 0, PlFlagCLOSE = 1 }

    public enum VdConstSplineFlag { SFlagSTANDARD = 0, SFlagFITTING = 1 }

    public enum VdConstDimType { dimAligned = 0, Aligned = 0, dimRotated = 1, Angular3Point = 5 }

    public enum VdConstDimTextVerJust { VerCenter = 0, VerAboveDimLine1 = 1 }

    [System.Flags]
    public enum VdConstImg
    {
        VdDraw = 1, DrawImg = 1, ImageEnable = 1, ImageJustShow = 1, vdImgDISPSHOW = 1, VdImgFrame = 2, DrawImageFrame = 2,
        ShowImageBorder = 2, VdImageFit = 4, FitImageToRec = 4, KeepImageAspectRatio = 8, BackTransparentImg = 16,
        imgTransparency = 16, imgAbove = 32, VdRedefined = 64, vdImgOUTSIDECLIP = 128,
    }

    [System.Flags]
    public enum OsnapMode { NONE = 0, END = 1, MID = 2, CEN = 4, INTERS = 8, PER = 16, NEA = 32, EXTENSION = 64 }
}
