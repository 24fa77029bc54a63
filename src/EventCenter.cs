/*
 * Lets code raise events that run later on Unity's main thread: Trigger queues a dispatch, and
 * Update drains the queue each frame into EventDispatch. Listen and Ignore go straight through
 * without queuing, and Trigger drops events raised while no instance exists.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

public class EventCenter : MonoBehaviour
{
    private static readonly Queue<System.Action> _executionQueue = new Queue<System.Action>();
    static EventCenter instance = null;

    public static EventCenter Instance
    {
        get
        {
            // Created on first access and kept across scene loads. OnDestroy clears the field, so
            // the next access builds a new object.
            if (instance == null)
            {
                var gameObject = new GameObject("EventCenter");
                DontDestroyOnLoad(gameObject);
                instance = gameObject.AddComponent<EventCenter>();
            }

            return instance;
        }
    }

    public void Init()
    {
    }

    private void OnDestroy()
    {
        instance = null;
    }

    private void Update()
    {
        lock (_executionQueue)
        {
            // Handlers run while the lock is held. Because the lock is reentrant, a handler that
            // calls Trigger adds to this same queue, and that event runs this frame.
            while (_executionQueue.Count > 0)
                _executionQueue.Dequeue().Invoke();
        }
    }

    private void Enqueue(System.Action action)
    {
        lock (_executionQueue)
        {
            _executionQueue.Enqueue(action);
        }
    }

    public static void Listen(string evt, EventDispatch.Callback cb)
    {
       EventDispatch.Listen(evt, cb);
    }

    public static void Ignore(string ev, EventDispatch.Callback cb)
    {
       EventDispatch.Ignore(ev, cb);
    }

    // 发出事件 可以加参数 (传入任何类型，任意数量 参数)
    public static void Trigger(string ev, params object[] args)
    {
        if (instance != null)
            instance.Enqueue(delegate
            {
                EventDispatch.Trigger(ev, args);
            });
    }
}
