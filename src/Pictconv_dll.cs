/*
 * Wraps two native entry points of pictcnv.dll and turns their integer return codes into
 * PictconvResult values. PictConv processes FileName into saveFileName, and CheckPrintDuty does
 * the same measuring without an output file. Both pass an ini file name and index, and both get
 * total and peak duty values plus their flags back through ref parameters. Any exception raised by
 * the native call, including the DLL or entry point not being found, is returned as
 * PictconvResult.NoDll instead of being thrown, so callers only ever check the enum.
 */
using System;
using System.Windows.Forms;
using PC_Link.Properties;
namespace PC_Link
{
    static class Pictconv_dll
    {
        /// <summary>
        /// No CharSet is given, so the strings are marshalled as ANSI by default. The four ref
        /// parameters are passed by pointer for the native side to fill in.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("pictcnv.dll")]
        private static extern int PictConvert(String FileName,
                                              String saveFileName,
                                              String iniFileName,
                                              int iniIndex,
					                          ref Int32 totalDutyFlag,
				 	 			              ref float totalDuty,
					                          ref Int32 peakDutyFlag,
				 	 			              ref float PeakDuty);

        /// <summary>
        /// Takes the same arguments as PictConvert except the output file name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("pictcnv.dll")]
        private static extern int Per_Print_Duty(String FileName,
                                                 String iniFileName,
                                                 int iniIndex,
                                       ref Int32 totalDutyFlag,
				 	 			       ref float totalDuty,
					                   ref Int32 peakDutyFlag,
				 	 			       ref float PeakDuty);

        public static PictconvResult PictConv(String FileName,
                                              String saveFileName,
                                              String iniFileName,
                                              int iniIndex,
					                          ref Int32 totalDutyFlag,
				 	 			              ref float totalDuty,
					                          ref Int32 peakDutyFlag,
				 	 			              ref float PeakDuty)
        {
            PictconvResult retVal;
            try
            {
                // The native int is cast straight to the enum, so a code with no named member
                // still comes back as an unnamed value.
                retVal = (PictconvResult)PictConvert(FileName,
                                                     saveFileName,
                                                     iniFileName,
                                                     iniIndex,
                                                     ref totalDutyFlag,
                                                     ref totalDuty,
                                                     ref peakDutyFlag,
                                                     ref PeakDuty);
                                                     
            
            }
            catch (Exception)
            {
                // Every exception type ends up here as NoDll, so a load failure and any other
                // marshalling error look the same to callers. The ref outputs are not reset on
                // this path.
                retVal = PictconvResult.NoDll;
            }

            return retVal;
           
        }

        public static PictconvResult CheckPrintDuty(String FileName,
                                              String iniFileName,
                                              int iniIndex,
					                          ref Int32 totalDutyFlag,
				 	 			              ref float totalDuty,
					                          ref Int32 peakDutyFlag,
				 	 			              ref float PeakDuty)
        {
            PictconvResult retVal;
            try
            {
                // Same cast and failure mapping as PictConv, without writing an output file.
                retVal = (PictconvResult)Per_Print_Duty(FileName,
                                                 iniFileName,
                                                 iniIndex,
                                                 ref totalDutyFlag,
                                                 ref totalDuty,
                                                 ref peakDutyFlag,
                                                 ref PeakDuty);
            }
            catch (Exception)
            {
                // As in PictConv, any exception becomes NoDll and the ref outputs are left as the
                // call left them.
                retVal = PictconvResult.NoDll;
            }

            return retVal;
        }
    }
}
