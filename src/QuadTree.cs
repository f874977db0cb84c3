/*
 * Generic quadtree over objects that expose an AABB, splitting a node's box into four quadrants
 * down to maxDepth. Insert pushes an object down to the child quadrant that wholly holds it.
 * Objects that straddle a center line, lie outside the node or reach the depth limit stay in the
 * node itself. Retrieve walks down the same way and gathers objects from each visited node as
 * candidates. Clear returns child nodes to a queue on the root, and Split reuses them through
 * Reset before allocating new ones.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

public class QuadTree<T> where T : IAABB {
    private int _depth;
    public int maxDepth { get; set; }
    private QuadTree<T> _parent;
    private QuadTree<T> _root;
    private QuadTree<T>[] _children;

    private AABB _aabb;

    public QuadTree<T>[] children {
        get {
            return _children;
        }
    }
    public AABB aabb {
        get {
            return _aabb;
        }
    }

    private List<T> _objectList;
    public List<T> objectList {
        get {
            return _objectList;
        }
    }

    private Queue<QuadTree<T>> _cacheQTQueue;

    /// <summary>
    /// Without depthMax, the tree stops splitting at depth 4.
    /// </summary>
    public QuadTree(QuadTree<T> parent, AABB aabb) {
        Reset(parent, aabb, 4);
    }

    public QuadTree(QuadTree<T> parent, AABB aabb, int depthMax) {
        Reset(parent, aabb, depthMax);
    }

    private void Reset(QuadTree<T> parent, AABB aabb, int depthMax) {
        _parent = parent;
        this.maxDepth = depthMax;

        // Each node points to the top node, which owns the shared cache of released nodes.
        _root = (_parent == null) ? this : parent._root;

        if(_children == null) {
            _children = new QuadTree<T>[4];
        }
        else {
            // A reused node drops its old children. Checking slot 0 is enough because Split fills
            // all four slots together.
            if(_children[0] != null) {
                _children[0] = null;
                _children[1] = null;
                _children[2] = null;
                _children[3] = null;
            }
        }

        _aabb = aabb;
        // Depth counts from 0 at the root, so with maxDepth 4, nodes at depth 4 never split.
        _depth = parent != null ? parent._depth + 1 : 0;

        if(_objectList == null) {
            _objectList = new List<T>();
        }
        else {
            _objectList.Clear();
        }
    }

    //Split children quadTree
    private void Split() {
        // Children take this node's maxDepth through CreateQT, so a depth set on the root reaches
        // children created after that.
        _children[0] = CreateQT(this, new AABB(_aabb.xCenter, _aabb.xMax, _aabb.yCenter, _aabb.yMax));
        _children[1] = CreateQT(this, new AABB(_aabb.xMin, _aabb.xCenter, _aabb.yCenter, _aabb.yMax));
        _children[2] = CreateQT(this, new AABB(_aabb.xMin, _aabb.xCenter, _aabb.yMin, _aabb.yCenter));
        _children[3] = CreateQT(this, new AABB(_aabb.xCenter, _aabb.xMax, _aabb.yMin, _aabb.yCenter));
    }


    private int GetQuadrantIndex(AABB aabb) {
        int index;
        //Four Quadrant of Cartesian coordinate system:The Second quadrant to the the First quadrant reference console Quarter quadrant
        //        ^
        //   1    |  0
        //--------------->
        //   2    |  3
        //        |

        bool left = aabb.xMax < _aabb.xCenter;
        // The comparisons are strict, so a box touching a center line, e.g. with xMax equal to
        // xCenter, is neither left nor right and gets -1.
        bool right = aabb.xMin > _aabb.xCenter;
        bool top = aabb.yMin > _aabb.yCenter;
        bool bottom = aabb.yMax < _aabb.yCenter;
        if(top && right) {
            index = 0;
        }
        else if(top && left) {
            index = 1;
        }
        else if(bottom && left) {
            index = 2;
        }
        else if(bottom && right) {
            index = 3;
        }
        else {
            index = -1;
        }
        return index;
    }

    /// <summary>
    /// insert object of type T and his aabb
    /// </summary>
    /// <param name="t"></param>
    public void Insert(T t) {
        // Objects outside this node's box, or at depth maxDepth, stay in this node. For example,
        // an element crossing the root's border stays in the root list.
        if(_depth < maxDepth && _aabb.Contains(t.aabb)) {
            int index = GetQuadrantIndex(t.aabb);

            //The element's aabb may cross children，so this element can not delegates to children
            if(index == -1) {
                _objectList.Add(t);
                return;
            }

            // Splitting happens on the first object that fits a single quadrant.
            if(_children[0] == null) {
                Split();
            }

            //delegates this element to children
            _children[index].Insert(t);
        }
        else {
            _objectList.Add(t);
        }
    }


    /// <summary>
    /// Searches this node's list first, then the children in order, and stops at the first list
    /// that held the object. The search matches the object itself, not its position.
    /// </summary>
    public bool Remove(T t) {
        if(t == null)
            return false;

        //remove self
        if(_objectList.Contains(t)) {
            _objectList.Remove(t);
            return true;
        }

        //remove children
        if(_children[0] != null) {
            if(_children[0].Remove(t)) {
                return true;
            }
            if(_children[1].Remove(t)) {
                return true;
            }
            if(_children[2].Remove(t)) {
                return true;
            }
            if(_children[3].Remove(t)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Empties every list but keeps the node structure, unlike Clear.
    /// </summary>
    public void RemoveAll() {
        _objectList.Clear();

        if(_children[0] != null) {
            _children[0].RemoveAll();
            _children[1].RemoveAll();
            _children[2].RemoveAll();
            _children[3].RemoveAll();
        }
    }

    /// <summary>
    /// Children are cleared before being queued, so their own children reach the cache first. Each
    /// split node released adds four nodes to the queue.
    /// </summary>
    public void Clear() {
        _objectList.Clear();

        if(_children[0] != null) {
            _children[0].Clear();
            DestroyQT(_children[0]);
            _children[0] = null;
            _children[1].Clear();
            DestroyQT(_children[1]);
            _children[1] = null;
            _children[2].Clear();
            DestroyQT(_children[2]);
            _children[2] = null;
            _children[3].Clear();
            DestroyQT(_children[3]);
            _children[3] = null;
        }
    }

    public void Retrieve(List<T> rzt, AABB aabb) {
        Retrieve(rzt, aabb, null);
    }

    /// <summary>
    /// output may intersect T
    /// </summary>
    /// <param name="rzt">output</param>
    /// <param name="aabb">judge array want to crash other T's aabb</param>
    public void Retrieve(List<T> rzt, AABB aabb, Func<T, bool> filter) {
        // A query box that straddles a center line visits all four children; one that fits a
        // single quadrant visits only that child. This node's own objects are added in both cases.
        int index = GetQuadrantIndex(aabb);
        if(_children[0] != null) {
            if(index == -1) {
                _children[0].Retrieve(rzt, aabb, filter);
                _children[1].Retrieve(rzt, aabb, filter);
                _children[2].Retrieve(rzt, aabb, filter);
                _children[3].Retrieve(rzt, aabb, filter);
            }
            else {
                _children[index].Retrieve(rzt, aabb, filter);
            }
        }

        // When a filter is given, it decides for each object whether it joins the output;
        // otherwise the whole list is appended. The output list is not cleared here.
        if(filter != null) {
            for(int i = 0, length = _objectList.Count; i < length; ++i) {
                T t = _objectList[i];
                if(filter.Invoke(t)) {
                    rzt.Add(t);
                }
            }

        }
        else {
            rzt.AddRange(_objectList);
        }
    }

    private QuadTree<T> CreateQT(QuadTree<T> parent, AABB aabb) {
        // Released nodes come from the root's queue first, and Reset empties their lists and
        // children before reuse.
        if(_root._cacheQTQueue != null && _root._cacheQTQueue.Count > 0) {
            QuadTree<T> cached = _root._cacheQTQueue.Dequeue();
            cached.Reset(parent, aabb, maxDepth);
            return cached;
        }
        return new QuadTree<T>(parent, aabb, maxDepth);
    }
    private void DestroyQT(QuadTree<T> qt) {
        if(_root._cacheQTQueue == null) {
            _root._cacheQTQueue = new Queue<QuadTree<T>>();
        }

        _root._cacheQTQueue.Enqueue(qt);
    }
}
