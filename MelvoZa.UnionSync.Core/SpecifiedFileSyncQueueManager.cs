using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// 指定文件同步-文件队列管理
    /// </summary>
    public class SpecifiedFileSyncQueueManager
    {
        /// <summary>
        /// 计划队列<计划ID,文件ID队列>
        /// </summary>
        private static Dictionary<int, Queue<SyncParameter>> PlanQueue = new Dictionary<int, Queue<SyncParameter>>();

        /// <summary>
        /// 获取指定方案队列
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public static Queue<SyncParameter> GetFileQueue(int planId)
        {
            Queue<SyncParameter> syncParameters;
            if (PlanQueue.TryGetValue(planId, out syncParameters))
            {
                return syncParameters;
            }
            return null;
        }

        /// <summary>
        /// 加入方案队列
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="parameter"></param>
        public static void JoinQueue(int planId,SyncParameter parameter)
        {
            // Check, lock and check again, so that one queue is created per plan.
            if (!PlanQueue.ContainsKey(planId))
            {
                lock (PlanQueue)
                {
                    if (!PlanQueue.ContainsKey(planId))
                    {
                        PlanQueue.Add(planId, new Queue<SyncParameter>());
                    }
                }
            }
            // The duplicate check and the enqueue hold the queue itself as lock, as the job's
            // dequeue does.
            Queue<SyncParameter> queue = PlanQueue[planId];
            // A parameter whose TaskId is already queued for this plan is ignored.
            lock (queue)
            {
                var task = queue.FirstOrDefault(s => s.TaskId == parameter.TaskId);
                if (task == null)
                {
                    queue.Enqueue(parameter);
                }
            }
        }
    }
}
