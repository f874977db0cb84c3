/*
 * Keeps a set of IComponent instances, keyed by name, on a recyclable object and runs their attach
 * and detach steps. Every add path checks GetComponent first, so a name already in use returns the
 * component it holds. New components come from GI.soMgr.GetFreeComp and get owner and compName set
 * before Added is called. Removal calls Removed, clears the owner and passes Component instances
 * to GI.soMgr.RecycleComp. Dispose and ResetData remove every component, while GiveUp drops the
 * dictionary itself, after which ResetData returns early.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityBase.ObjPool;
using SceneBase.Components;

namespace SceneBase.SceneObjects
{
    public class ComponentObject : RecyclableObj, IRecycleUse
    {
        /// <summary>
        /// A name holds at most one component, because each add path checks GetComponent before
        /// Dictionary.Add.
        /// </summary>
        private Dictionary<string, IComponent> m_ComponentDic = new Dictionary<string, IComponent>();

        /// <summary>
        /// Cleared by Dispose and set back to true by ResetData.
        /// </summary>
        protected bool m_isValid = true;
        public virtual bool isValid
        {
            get { return m_isValid; }
        }

        public override void Dispose()
        {
            m_isValid = false;
            RemoveAllComps();
        }

        public virtual void OnRecycleUse() { }

        /// <summary>
        /// Validity is restored first. If GiveUp has already nulled the dictionary, the method
        /// stops there and base.ResetData is not called.
        /// </summary>
        public override void ResetData()
        {
            m_isValid = true;
            if(m_ComponentDic == null)
            {
                return;
            }
            RemoveAllComps();
            base.ResetData();
        }

        public override void GiveUp()
        {
            m_ComponentDic = null;
            base.GiveUp();
        }

        public virtual IComponent GetComponent(string compName)
        {
            if (string.IsNullOrEmpty(compName)) return null;
            IComponent c = null;
            m_ComponentDic.TryGetValue(compName, out c);
            return c;
        }

        /// <summary>
        /// Returns null both when the name is absent and when the component held under it is not a
        /// T.
        /// </summary>
        public virtual T GetComponent<T>(string compName) where T : SceneBase.Components.Component, new()
        {
            return GetComponent(compName) as T;
        }

        public virtual T GetAddComponent<T>(string compName) where T : SceneBase.Components.Component, new()
        {
            T c = GetComponent<T>(compName);
            if(c == null)
            {
                c = AddComponent<T>(compName);
            }
            return c;
        }

        public virtual IComponent GetAddComponent(string compName, Type t)
        {
            IComponent c = GetComponent(compName);
            if(c == null)
            {
                c = AddComponent(compName, t);
            }
            return c;
        }

        /// <summary>
        /// GetFreeComp is only asked for an instance when the name is free, so repeating the call
        /// returns the first component instead of creating another.
        /// </summary>
        public virtual T AddComponent<T>(string compName) where T : SceneBase.Components.Component,new()
        {
            T c = this.GetComponent<T>(compName);
            if (c != null) return c;
            c = GI.soMgr.GetFreeComp<T>();
            return AddComponent(compName, c) as T;
        }

        public virtual IComponent AddComponent(string compName, Type t)
        {
            IComponent c = GetComponent(compName);
            if (c != null) return c;
            c = GI.soMgr.GetFreeComp(t);
            return AddComponent(compName, c);
        }

        /// <summary>
        /// Owner and compName are set before Added runs. RemoveComponent later uses compName as the
        /// dictionary key and owner to reject components attached elsewhere.
        /// </summary>
        public virtual IComponent AddComponent(string compName, IComponent comp)
        {
            IComponent c = GetComponent(compName);
            if (c != null) return c;
            m_ComponentDic.Add(compName, comp);
            comp.owner = this;
            comp.compName = compName;
            comp.Added();

            return comp;
        }

        public virtual void RemoveComponent<T>()
        {
            RemoveComponent(typeof(T));
        }

        /// <summary>
        /// Matches the exact type or any subclass of it, so passing a base type also removes
        /// derived components. Matches are collected first because removing from m_ComponentDic
        /// inside the foreach would invalidate its enumerator.
        /// </summary>
        public virtual void RemoveComponent(Type t)
        {
            List<IComponent> list = null;
            foreach(KeyValuePair<string, IComponent> kvp in m_ComponentDic)
            {
                if (kvp.Value.GetType().Equals(t) || kvp.Value.GetType().IsSubclassOf(t))
                {
                    if(list == null)
                    {
                        list = new List<IComponent>();
                    }
                    list.Add(kvp.Value);
                }
            }
            if (list == null) return;
            for(int i = list.Count - 1; i >= 0; i--)
            {
                RemoveComponent(list[i], true);
            }
        }

        /// <summary>
        /// An unknown name leaves c null, and the overload below ignores null.
        /// </summary>
        public void RemoveComponent(string compName)
        {
            IComponent c = null;
            m_ComponentDic.TryGetValue(compName, out c);
            RemoveComponent(c, true);
        }

        /// <summary>
        /// Does nothing for null or for a component owned by another object. Removed runs while
        /// owner still points here. Only Component subclasses go to RecycleComp; other IComponent
        /// implementations are just detached.
        /// </summary>
        public virtual void RemoveComponent(IComponent comp, bool removeFormDic)
        {
            if (comp == null || comp.owner != this) return;

            if (removeFormDic)
            {
                m_ComponentDic.Remove(comp.compName);
            }
            comp.Removed();
            comp.owner = null;
            if(comp is SceneBase.Components.Component) GI.soMgr.RecycleComp(comp as SceneBase.Components.Component);
        }

        /// <summary>
        /// Passes false so the dictionary is not changed while it is being enumerated, then empties
        /// it with a single Clear.
        /// </summary>
        public virtual void RemoveAllComps()
        {
            foreach(KeyValuePair<string, IComponent> kvp in m_ComponentDic)
            {
                RemoveComponent(kvp.Value, false);
            }
            m_ComponentDic.Clear();
        }
    }
}
