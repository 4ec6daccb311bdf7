/*
 * Converts a PostScript file to PDF by creating a COM object from its ProgID and late-binding its
 * FileToPDF method with the source path, target path and a fixed "High" setting, then releasing
 * the object whether the call succeeds or fails.
 */
using System;

namespace CreatePdfFromPs
{
    public class CreatePdf
    {
        /// <summary>
        /// Set back to null at the end of every call, so no released COM object stays in the field.
        /// </summary>
        private object moAcadApp = null;
        public CreatePdf()
        {
            
        }
        /// <summary>
        /// Returns 1 on success and -1 on failure; rsErr is set only on failure.
        /// </summary>
        public int PSConvertToPDF(string sPsFileNmae, ref string sPdfFileName, ref string rsErr)
        {
            int oReturn = -1;
            Type oPdfDistillerType;
            object[] eParam = null;     
            try
            {
                oPdfDistillerType = System.Type.GetTypeFromProgID("PDFDistiller.PDFDistiller.1");
                // Activates the object
                moAcadApp = Activator.CreateInstance(oPdfDistillerType);
                eParam = new object[3];
                eParam[0] = sPsFileNmae;
                eParam[1] = sPdfFileName;
                eParam[2] = "High";
                // The arguments bind by position, in the order they were placed in eParam.
                moAcadApp.GetType().InvokeMember("FileToPDF", System.Reflection.BindingFlags.InvokeMethod, null, moAcadApp, eParam);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(moAcadApp);
                moAcadApp = null;
                oReturn = 1;
            }
            catch(Exception ex)
            {
                // Any failure, including a missing ProgID or COM error, ends here and releases the
                // COM object if one was created.
                rsErr = ex.Message;
                if (moAcadApp != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(moAcadApp);
                moAcadApp = null;
                oReturn = -1; 
                return oReturn;        
            }

            return oReturn;
           
        }
    }        
}
