using System;
using EvmeTor.Docking;

namespace EvmeTorExample
{
    /// <summary>
    /// EvmeTorExample URL [USER PASSWORD CUSTOMER]: logs in to the platform, lists its tasks and
    /// the goods of the first task's product.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8090";
            var login = Interface.Login(url, args.Length > 1 ? args[1] : "admin", args.Length > 2 ? args[2] : "123456", args.Length > 3 ? long.Parse(args[3]) : 1);
            if (login == null)
            {
                Console.WriteLine("login refused");
                return 1;
            }
            var tasks = Interface.GetTaskList(url, login.access_token, status: -1);
            Console.WriteLine($"{tasks.Length} tasks");
            foreach (var task in tasks)
                Console.WriteLine($"  {task.OrderNum}  {task.ProduceBatchNum}  {task.ProductName}  {task.GoodsName}  plan {task.PlanTogetherCount}  status {task.Status}");
            if (tasks.Length > 0)
            {
                var goods = Interface.GetGoodsList(url, login.access_token, tasks[0].ProductId);
                Console.WriteLine($"goods of {tasks[0].OrderNum} ({tasks[0].ProductName}):");
                foreach (var item in goods)
                    Console.WriteLine($"  {item.GoodsID}  {item.Name}  layers {item.cengNum}  {item.twoNum}/{item.threeNum}");
            }
            return 0;
        }
    }
}
