/*
 * Lets any thread queue short actions to run on Unity's main thread, and runs other work on the
 * thread pool. Queued actions go into lock-free queues that Update drains once per frame.
 * Immediate actions run first; delayed items run once their time or frame is reached, and the rest
 * are put back. The queue methods write through the static Current rather than this, so they reach
 * whichever Loom Initialize or Awake last registered. RunAsync caps the number of pool work items
 * running at once at sMaxThreads.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;


/// <summary>
/// 主线程中执行某些函数或者异步操作线程的工具类
/// </summary>
public class Loom : MonoBehaviour
{
    private const string TAG = "Loom";

    private readonly ThreadSafeQueue<Action> mActions = new ThreadSafeQueue<Action>(100);

    private readonly ThreadSafeQueue<DelayedQueueItem> mDelayed = new ThreadSafeQueue<DelayedQueueItem>(100);

    readonly List<DelayedQueueItem> mDelayTemp = new List<DelayedQueueItem>();
    
    public static int sMaxThreads = 8;

    static int sNumThreads;

    private static Loom sCurrent;

    private static bool sInitialized;

    public static void Initialize()
    {
        if (!sInitialized)
        {
            if (!Application.isPlaying)
            {
                return;
            }
            sInitialized = true;
            var g = new GameObject(TAG);
            sCurrent = g.AddComponent<Loom>();
        }
    }

    public static Loom Current
    {
        get
        {
            return sCurrent;
        }
    }

    void Awake()
    {
        sCurrent = this;
        sInitialized = true;
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// 主线程中执行
    /// 执行的函数必须是短暂的，不可以做某些异步操作，因为会block住
    /// </summary>
    /// <param name="action"></param>
    public void QueueOnMainThread(Action action)
    {
        QueueOnMainThread(action, 0f);
    }

    public void QueueOnMainThread(Action action, float time)
    {
        // Delays of 0.001 s or less, including negative ones, go to the immediate queue and run in
        // the next Update.
        if (time > 0.001f)
        {
            Current.mDelayed.EnqueueSafe(new DelayedQueueItem
            {
                Time = Time.time + time,
                Action = action
            });
        }
        else
        {
            Current.mActions.EnqueueSafe(action);
        }
    }

    public void QueueOnMainThreadWaitFrame(Action action, int delayFrame)
    {
        // With frameCount 100 and delayFrame 2 the action runs in the first Update where
        // frameCount is at least 102.
        if (delayFrame != 0)
            Current.mDelayed.EnqueueSafe(new DelayedQueueItem()
            {
                IsDelayFrame = true,
                Frame = Time.frameCount + delayFrame,
                Action = action
            });
        else
            Current.mActions.EnqueueSafe(action);
    }

    /// <summary>
    /// 异步操作线程
    /// 线程方法中尽量不要使用assetmanager的接口，可能会死锁asset-loading-mutex
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public Thread RunAsync(Action a)
    {
        // Blocks the calling thread in 1 ms sleeps until a running item finishes and frees a slot.
        while (sNumThreads >= sMaxThreads)
        {
            Thread.Sleep(1);
        }
        Interlocked.Increment(ref sNumThreads);
        ThreadPool.QueueUserWorkItem(RunAction, a);

        // The work runs on the thread pool, so no Thread object is returned.
        return null;
    }

    private void RunAction(object action)
    {
        try
        {
            ((Action)action)();
        }
        catch (Exception e)
        {
            Debug.LogError("RunAction Error:" + e);
        }
        finally
        {
            // The finally block frees the slot even when the action throws.
            Interlocked.Decrement(ref sNumThreads);
        }
    }

    void OnDisable()
    {
        // A newer Loom that already took over sCurrent in Awake is left in place.
        if (sCurrent == this)
        {
            sCurrent = null;
        }
    }

    private struct DelayedQueueItem
    {
        /// <summary>
        /// Chooses whether Frame or Time decides when the item is due.
        /// </summary>
        public bool IsDelayFrame;
        public int Frame;
        public float  Time;
        public Action Action;
    }

    void Update()
    {
        Action action;
        // Actions enqueued while this loop runs are also run in this frame; an exception here ends
        // Update before the delayed items are checked.
        while (mActions.TryDequeue(out action))
        {
            action();
        }

        // Items not yet due are held aside and re-queued after the drain, also when an action
        // throws. Re-queuing inside the loop would dequeue them again without end.
        mDelayTemp.Clear();
        DelayedQueueItem delayedQueueItem;
        try
        {
            while (mDelayed.TryDequeue(out delayedQueueItem))
            {
                if (delayedQueueItem.IsDelayFrame)
                {
                    if (delayedQueueItem.Frame <= Time.frameCount)
                    {
                        delayedQueueItem.Action();
                    }
                    else
                    {
                        mDelayTemp.Add(delayedQueueItem);
                    }
                }
                else if (delayedQueueItem.Time <= Time.time)
                {
                    delayedQueueItem.Action();
                }
                else
                {
                    mDelayTemp.Add(delayedQueueItem);
                }
            }
        }
        finally
        {
            foreach (var item in mDelayTemp)
            {
                mDelayed.Enqueue(item);
            }
        }
    }
}
