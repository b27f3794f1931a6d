namespace PC_Link
{
    /// <summary>
    /// Results of the logo converter DLL. The numbers are its return codes, which Pictconv_dll
    /// casts directly; NoDll is set on this side when the DLL can't be called.
    /// </summary>
    enum PictconvResult
    {
        Success = 0,
        FileNotFound = 1,
        NotBitmapFile = 2,
        NotSupportColor = 3,
        NotSupportSize = 4,
        DutyOver = 5,
        NoDll = 6
    }
}
