/*
 * Declares the completion events of a SOAP HTTP client proxy, one event per asynchronous web
 * method whose result a caller may want. Each is a field-like event, so its backing delegate stays
 * null until a handler is added with +=, and added handlers run in the order they were subscribed.
 * Each event has its own delegate type, so a handler written for one operation cannot be attached
 * to another.
 */
namespace MyGeniusClient.com.welnovan.services {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adding a handler appends it to this event's invocation list, and removing a handler that
        /// was never added leaves the list unchanged.
        /// </summary>
        public event GetFlashPointGeniusABL4CompletedEventHandler GetFlashPointGeniusABL4Completed;
        
        public event GetFlashPointGeniusABL5CompletedEventHandler GetFlashPointGeniusABL5Completed;
        
        public event GetFlashPointGeniusABL8CompletedEventHandler GetFlashPointGeniusABL8Completed;
        
        public event GetFlashPointTrasdataABL8CompletedEventHandler GetFlashPointTrasdataABL8Completed;
        
        public event GetFlashPointGeniusABL_FSCompletedEventHandler GetFlashPointGeniusABL_FSCompleted;
        
        public event GetMyGeniusABL_FSCompletedEventHandler GetMyGeniusABL_FSCompleted;
        
        public event CheckMyGeniusDeviceCompletedEventHandler CheckMyGeniusDeviceCompleted;
        
        public event RegMyGeniusDeviceCompletedEventHandler RegMyGeniusDeviceCompleted;
        
        public event TrasdataABLImportedCompletedEventHandler TrasdataABLImportedCompleted;
        
        public event FlashPointTrasdataABLImportedCompletedEventHandler FlashPointTrasdataABLImportedCompleted;
        
        public event FlashPointGeniusABLImportedCompletedEventHandler FlashPointGeniusABLImportedCompleted;
        
        public event GetGeniusABL2CompletedEventHandler GetGeniusABL2Completed;
        
        /// <summary>
        /// Only the Genius family has the ABL2 and ABL3 numbers; the FlashPoint numbered events
        /// start at ABL4.
        /// </summary>
        public event GetGeniusABL3CompletedEventHandler GetGeniusABL3Completed;
        
        public event GetGeniusABL4CompletedEventHandler GetGeniusABL4Completed;
        
        public event GetGeniusABL5CompletedEventHandler GetGeniusABL5Completed;
        
        public event GetGeniusABL8CompletedEventHandler GetGeniusABL8Completed;
        
        public event GetTrasdataABL8CompletedEventHandler GetTrasdataABL8Completed;
        
        public event GetGeniusABL_FSCompletedEventHandler GetGeniusABL_FSCompleted;
        
        public event GetMyGeniusABL8CompletedEventHandler GetMyGeniusABL8Completed;
        
        public event GetMyGeniusABL8_FSCompletedEventHandler GetMyGeniusABL8_FSCompleted;
        
        public event GetGeniusABL8_FSCompletedEventHandler GetGeniusABL8_FSCompleted;
        
        public event GetGeniusGOSCompletedEventHandler GetGeniusGOSCompleted;
        
        public event GetGeniusGOS2CompletedEventHandler GetGeniusGOS2Completed;
        
        /// <summary>
        /// The test events are separate from their counterparts, so a handler on
        /// GetGeniusGOSCompleted does not receive GetGeniusGOStest completions.
        /// </summary>
        public event GetGeniusGOStestCompletedEventHandler GetGeniusGOStestCompleted;
        
        public event GetTrasdataTOSCompletedEventHandler GetTrasdataTOSCompleted;
        
        public event GetTrasdataTOStestCompletedEventHandler GetTrasdataTOStestCompleted;
    }
}
