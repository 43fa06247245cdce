/*
 * Process-wide static state: a counter, a ready flag, the shared order record and one dialog
 * instance created once.
 */
using ICRHandle;

using System.Windows.Forms;

namespace ICRHandle
{
    public class OrderManager
    {
        public static int Printer_Counter = 0;

        public static bool IsReady = false;
        public static WorkOrderModel OrderInfo = new WorkOrderModel();
        public static OrderInsertForm insertForm = new OrderInsertForm();
        public OrderManager()
        {
        }
    }
}
