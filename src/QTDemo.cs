/*
 * Runs a quadtree collision demo inside a 120 by 80 area, starting with 100 moving QTElements
 * spawned in Awake. OnGUI buttons add, remove or clear elements and set the tree's maximum depth.
 * Each LateUpdate rebuilds the whole tree from the element list, and every element queries it for
 * candidates. Exact AABB tests then mark overlapping pairs, which are tinted red after all colors
 * were reset. On one frame in every 32 the candidate checks are counted for the label, and
 * OnDrawGizmos draws the node bounds and ownership lines.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class QTDemo : MonoBehaviour {
    public const float X_MIN = 0;
    public const float X_MAX = 120;

    public const float Y_MIN = 0;
    public const float Y_MAX = 80;

    private QuadTree<QTElement> _qt;
    private List<QTElement> _allElement;

    public GameObject qtElementModel;

    private bool _showQTGrid = true;
    private bool _showObjOwner = true;//显示owner
    private List<QTElement> _possibleElementList = new List<QTElement>();
    private HashSet<QTElement> _intersectSet = new HashSet<QTElement>();
    private bool calCycleCount = true;

    private static QTDemo _instance;
    public static QTDemo Instance {
        get { return _instance; }
    }
    private void Awake() {
        // A second instance throws, because QTElement.CreateQTElement reads the model and the
        // parent transform from Instance.
        if(_instance != null) {
            throw new Exception("QTDemo must be singleton");
        }
        else {
            _instance = this;
        }

        // The root node spans the whole movement area and gets the default maximum depth of 4 from
        // the two-argument constructor.
        _qt = new QuadTree<QTElement>(null, new AABB(X_MIN, X_MAX, Y_MIN, Y_MAX));

        _allElement = new List<QTElement>();

        Application.targetFrameRate = 60;

        // Instance is assigned before this loop because AddElement creates elements through
        // QTDemo.Instance.
        int i = 100;
        while(i-- > 0)
            AddElement();
    }

    private int _maxDepth;
    private void OnGUI() {
        GUILayout.BeginVertical();

        GUILayout.BeginHorizontal();
        if(GUILayout.Button("AddElement")) {
            AddElement();
        }

        if(GUILayout.Button("AddElement10")) {
            int i = 10;
            while(i-- > 0)
                AddElement();
        }

        if(GUILayout.Button("AddElement100")) {
            int i = 100;
            while(i-- > 0)
                AddElement();
        }
        GUILayout.EndHorizontal();


        GUILayout.BeginHorizontal();
        if(GUILayout.Button("Remove")) {
            if(_allElement.Count > 0)
                RemoveElement();
        }

        if(GUILayout.Button("Remove10")) {
            int i = 10;
            while(i-- > 0) {
                if(_allElement.Count <= 0)
                    break;
                RemoveElement();
            }
        }

        if(GUILayout.Button("Remove100")) {
            int i = 100;
            while(i-- > 0) {
                if(_allElement.Count <= 0)
                    break;
                RemoveElement();
            }
        }


        GUILayout.EndHorizontal();


        GUILayout.BeginHorizontal();
        if(GUILayout.Button("Clear")) {
            // The tree is emptied first, then every element GameObject is destroyed and the list
            // cleared.
            _qt.Clear();

            for(int i = 0, length = _allElement.Count; i < length; ++i) {
                Destroy(_allElement[i].gameObject);
            }
            _allElement.Clear();
        }
        GUILayout.EndHorizontal();

        _showQTGrid = GUILayout.Toggle(_showQTGrid, "显示网格:");
        _showObjOwner = GUILayout.Toggle(_showObjOwner, "显示对象所在网格:");

        GUILayout.BeginHorizontal();
        // The slider value is cut to an int, so the 10.1 upper end lets 10 be reached. The tree
        // only takes the value when confirm is pressed.
        _maxDepth = (int)GUILayout.HorizontalSlider(_maxDepth, 0, 10.1f);
        if(GUILayout.Button("confirm")) {
            _qt.maxDepth = _maxDepth;
        }
        GUILayout.EndHorizontal();

        GUILayout.Space(50);
        GUILayout.Label("当前对像数：" + _allElement.Count.ToString());
        GUILayout.Label("四叉树深度：" + _qt.maxDepth.ToString());
        GUILayout.Label("  遍历次数：" + _cycleCount.ToString());


        GUILayout.EndVertical();
    }

    private int calCycleCountFrame;
    private void LateUpdate() {
        // Counts down each frame. When it drops below zero it restarts at 30 and counting is on
        // for that frame only, giving one counting frame in every 32.
        if(0 > calCycleCountFrame--) {
            calCycleCountFrame = 30;

            calCycleCount = true;
        }
        else {
            calCycleCount = false;
        }

        // The tree is rebuilt every frame because elements move in their own Update, so a node
        // chosen at an earlier insert would no longer match the position.
        _qt.Clear();
        for(int i = 0, length = _allElement.Count; i < length; i++) {
            _qt.Insert(_allElement[i]);
        }
        _intersectSet.Clear();
        if(calCycleCount) {
            _cycleCount = 0;
        }

        for(int i = 0, length = _allElement.Count; i < length; i++) {
            QTElement item = _allElement[i];
            item.ResetColor();
            _possibleElementList.Clear();

            // Candidates are the elements held in nodes the query box can reach, and the exact
            // Intersect test follows. Each overlapping pair is found from both sides, and the
            // HashSet keeps one entry each.
            _qt.Retrieve(_possibleElementList, item.aabb);

            for(int j = 0, count = _possibleElementList.Count; j < count; j++) {
                QTElement target = _possibleElementList[j];
                if(calCycleCount) {
                    _cycleCount++;
                }
                if(item != target) {
                    if(item.aabb.Intersect(target.aabb)) {
                        _intersectSet.Add(target);
                        _intersectSet.Add(item);
                    }
                }
            }
        }

        // Red is applied after the loop; otherwise ResetColor at the start of a later element's
        // turn would whiten an element already marked.
        foreach(QTElement item in _intersectSet) {
            item.SetColor(Color.red);
        }
    }

    private void AddElement() {
        // Centers fall between 5 and 115 by 5 and 75. The integer Range has an exclusive upper
        // bound, so widths and heights are 1 or 2.
        QTElement qte = QTElement.CreateQTElement(UnityEngine.Random.Range(5f, 115f), UnityEngine.Random.Range(5f, 75f), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
        _allElement.Add(qte);
        _qt.Insert(qte);
    }
    private void RemoveElement() {
        if(_allElement.Count <= 0)
            return;

        // Removes the most recently added element: first from the tree, then its GameObject is
        // destroyed and it leaves the list.
        QTElement qte = _allElement[_allElement.Count - 1];
        _qt.Remove(qte);
        GameObject.Destroy(qte.gameObject);
        _allElement.RemoveAt(_allElement.Count - 1);
    }

    private void OnDrawGizmos() {
        DrawQuadTree(_qt);
    }
    private void DrawQuadTree(QuadTree<QTElement> quadTree) {
        if(quadTree == null) {
            return;
        }

        DrawAABB(quadTree.aabb);

        Gizmos.color = Color.black;

        // Each child node is drawn recursively. When enabled, this node's objects get lines from
        // their centers to the node's four corners.
        for(int i = 0, length = quadTree.children.Length; i < length; i++) {
            DrawQuadTree(quadTree.children[i]);
            if(_showObjOwner) {
                if(quadTree.objectList.Count > 0) {
                    for(int j = 0, count = quadTree.objectList.Count; j < count; ++j) {
                        QTElement temp = quadTree.objectList[j];
                        Vector3 nodeV3 = new Vector3(temp.aabb.xMin + (temp.aabb.xMax - temp.aabb.xMin) * 0.5f, temp.aabb.yMin + (temp.aabb.yMax - temp.aabb.yMin) * 0.5f);
                        Gizmos.DrawLine(nodeV3, new Vector3(quadTree.aabb.xMin, quadTree.aabb.yMin));
                        Gizmos.DrawLine(nodeV3, new Vector3(quadTree.aabb.xMax, quadTree.aabb.yMin));
                        Gizmos.DrawLine(nodeV3, new Vector3(quadTree.aabb.xMin, quadTree.aabb.yMax));
                        Gizmos.DrawLine(nodeV3, new Vector3(quadTree.aabb.xMax, quadTree.aabb.yMax));
                    }
                }
            }
        }
    }

    private void DrawAABB(AABB aabb) {
        // Returning here hides the outline of the node when the grid toggle is off.
        if(!_showQTGrid) return;
        Gizmos.color = Color.cyan;
        Gizmos.DrawLine(new Vector3(aabb.xMin, aabb.yMin), new Vector3(aabb.xMax, aabb.yMin));
        Gizmos.DrawLine(new Vector3(aabb.xMax, aabb.yMin), new Vector3(aabb.xMax, aabb.yMax));
        Gizmos.DrawLine(new Vector3(aabb.xMax, aabb.yMax), new Vector3(aabb.xMin, aabb.yMax));
        Gizmos.DrawLine(new Vector3(aabb.xMin, aabb.yMax), new Vector3(aabb.xMin, aabb.yMin));
    }

    private int _cycleCount;//循环次数
}
