/*
 * Program-wide static counters for four conversion queues, and a shared limit that starts at 3.
 */
using ServiceComponents.Model;


namespace AldaDex.QData
{
    public class QueueManager
    {
        public static int PdfQueueCount = 0;
        public static int PdfToOhterQueueCount = 0;
        public static int ToPdfQueueCount = 0;
        public static int ImgQueueCount = 0;
        public static int MaxQueueCount = 3;
    
    }
}
