/*
 * A linked-list FIFO that many threads can use without locks, in the Michael–Scott style. _head
 * always points at a dummy node, and the first real item is in its Next. A dequeue advances _head
 * to that node, which then becomes the new dummy. Enqueue links a new node after the last one with
 * compare-exchange, then swings _tail to it. Any thread that finds _tail lagging helps move it
 * forward.
 */
using System.Threading;
using UnityEngine;

/// <summary>
/// 线程安全的队列,入队和出队都是线程安全的
/// </summary>
public class ThreadSafeQueue<T>
{
    class Node<K>
    {
        internal K Item;

        internal Node<K> Next;

        public Node(K item, Node<K> next)
        {
            Item = item;
            Next = next;
        }
    }

    private Node<T> _head;
    private Node<T> _tail;

    public ThreadSafeQueue()
    {
        // An empty queue is a single dummy node that both head and tail point at.
        _head = new Node<T>(default(T), null);
        _tail = _head;
    }

    public ThreadSafeQueue(int capacity)
    {
        _head = new Node<T>(default(T), null);
        _tail = _head;
    }

    public bool IsEmpty
    {
        get { return _head.Next == null; }
    }

    public void EnqueueSafe(T item)
    {
        Enqueue(item);
    }

    public void Enqueue(T item)
    {
        var n = new Node<T>(item, null);
        while (true)
        {
            var tail = _tail;
            var next = tail.Next;
            // Re-reading _tail discards a snapshot that changed between the two reads.
            if (tail == _tail)
            {
                if (next == null)
                {
                    // Links the node only if the tail's Next is still null, so concurrent enqueues
                    // cannot overwrite each other.
                    if (Interlocked.CompareExchange(ref tail.Next, n, next) == next)
                    {
                        // This may fail harmlessly when another thread has already advanced _tail.
                        Interlocked.CompareExchange(ref _tail, n, tail);
                        return;
                    }
                }
                else
                {
                    Interlocked.CompareExchange(ref _tail, next, tail);
                }
            }
        }
    }

    public void Clear(out T t)
    {
        // The loop drains every item, so t ends as default(T) once the queue is empty.
        while (TryDequeue(out t))
        {
        }
    }

    public bool TryDequeue(out T result)
    {
        result = default(T);
        Node<T> head, tail, next;
        int retry = 0;
        do
        {
            head = _head;
            tail = _tail;
            next = head.Next;
            if (head == _head)
            {
                if (next == null)
                {
                    // Empty
                    result = default(T);
                    return false;
                }
                // Head equal to tail with a non-null next means _tail lags; advancing it first
                // keeps _tail from pointing at a removed node.
                if (head == tail)
                {
                    Interlocked.CompareExchange(ref _tail, next, tail);
                }
                else
                {
                    // The item is read before the swap because, once _head moves, the node becomes
                    // the dummy and can be taken by another dequeuer.
                    result = next.Item;
                    if (Interlocked.CompareExchange(ref _head, next, head) == head)
                    {
                        break;
                    }
                }
            }
            // After 100000 lost races an error is logged and the loop stops.
            if (++retry > 100000)
            {
                result = default(T);
                Debug.LogError("ThreadSafeQueue TryDequeue Failed!");
                break;
            }
        } while (true);

        return true;
    }
}
