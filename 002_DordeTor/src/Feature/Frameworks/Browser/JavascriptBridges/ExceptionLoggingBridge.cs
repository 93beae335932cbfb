/*
 * Lets page script report failures without throwing. Each method wraps the message string sent
 * from script in an exception type for that failure and reports it as a warning. The failures are
 * a general script error, a failed binding, and a PDF save, post-save, download or load failure.
 */
using DordeTor.Feature.Frameworks.Browser.Exceptions;
using DordeTor.Library.Exceptions;


namespace DordeTor.Feature.Frameworks.Browser.JavascriptBridges
{
    public class ExceptionLoggingBridge
    {
        public void Log(string exception)
        {
            new CefJavascriptException(exception).ReportAsWarning();
        }
        
        public void CefBindingFailed(string exception)
        {
            new CefBindingFailed(exception).ReportAsWarning();
        }
        
        public void PdfSaveFailed(string exception)
        {
            new PdfSaveFailedException(exception).ReportAsWarning();
        }
        
        public void PdfPostSaveFailed(string exception)
        {
            new PdfSavePostFailedException(exception).ReportAsWarning();
        }
        
        public void PdfDownloadFailed(string exception)
        {
            new PdfDownloadFailedException(exception).ReportAsWarning();
        }
        
        public void PdfLoadFailed(string exception)
        {
            new PdfLoadFailedException(exception).ReportAsWarning();
        }
    }
}
