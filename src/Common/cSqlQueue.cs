using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Common
{
    // Statements (from cSqlBuilder) that write changes straight to the central database, run in
    // order on a background thread. A persistence-manager save pauses the queue; a statement that
    // fails stays at the head and is retried when the queue is next woken (new work or unpause),
    // and is dropped to the journal after MaxAttempts failures.
    public static class cSqlQueue
    {
        private const int MaxAttempts = 3;
        private class Item { public string Table; public string Sql; public int Attempts; }

        private static readonly object sync = new object();
        private static readonly Queue<Item> queue = new Queue<Item>();
        private static int pauses;
        private static bool running;

        public static void AddToQueue(string pTable, List<string> pQueries)
        {
            if (pQueries == null) return;
            lock (sync) foreach (string q in pQueries.Where(q => !string.IsNullOrWhiteSpace(q))) queue.Enqueue(new Item { Table = pTable, Sql = q });
            Wake();
        }
        public static void PauseQueue() { lock (sync) pauses++; }
        public static void UnpauseQueue()
        {
            lock (sync) if (pauses > 0) pauses--;
            Wake();
        }

        private static void Wake()
        {
            lock (sync)
            {
                if (running || pauses > 0 || queue.Count == 0) return;
                running = true;
            }
            ThreadPool.QueueUserWorkItem(_ => Drain());
        }

        private static void Drain()
        {
            try
            {
                while (true)
                {
                    Item item;
                    lock (sync)
                    {
                        if (pauses > 0 || queue.Count == 0) return;
                        item = queue.Peek();
                    }
                    try
                    {
                        Execute(item.Sql);
                        lock (sync) queue.Dequeue();
                    }
                    catch (Exception ex)
                    {
                        item.Attempts++;
                        cDebug.log_SavingDebug("SQL queue (" + item.Table + ") failed: " + ex.Message);
                        if (item.Attempts < MaxAttempts) return;
                        lock (sync) queue.Dequeue();
                        cDebug.journal_Exception("SQL queue dropped a statement for " + item.Table + ": " + ex.Message, item.Sql);
                    }
                }
            }
            finally { lock (sync) running = false; }
        }

        private static void Execute(string pSql) { cSqlConnection.Execute("default", pSql); }
    }
}
