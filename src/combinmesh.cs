/*
 * Merges the child meshes of this object into one mesh on a target object, with the child textures
 * packed into one atlas. Awake gives the target a filter, renderer and collider and a material
 * from shader, collects the child transforms and then runs combineMeshe2. That method keeps only
 * children that have both a MeshRenderer and a MeshFilter, packs their textures, remaps each
 * child's UVs into its atlas rectangle and combines the meshes in the target's local space.
 * combineMeshe does a similar merge for a given list, taking its atlas and UVs from a PackTex.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class combinmesh : MonoBehaviour
{
    public MeshRenderer[] meshRenderers;
    public List<Texture2D> texs = new List<Texture2D>();
    public MeshFilter[] meshFilters;
    public GameObject target;
    public PackTex pt;

    public Shader shader;
    public int meshcount;
    public List<Vector2> combineduv;
    public Vector2[] uv1;
    public List<Color> colors;
    public List<Transform> gos = new List<Transform>();
    MeshFilter filter;
    MeshRenderer render;
    public Material mat;
    public Texture2D altas;
    public int size = 1024;
    public int padding;
    public Rect[] rc;
    public bool hidegos;
    void Awake()
    {
        altas = new Texture2D(2048, 2048);

        if (!target) target = new GameObject();
        if (!target.GetComponent<MeshFilter>()) target.AddComponent<MeshFilter>();
        if (!target.GetComponent<MeshRenderer>()) target.AddComponent<MeshRenderer>();
        if (!target.GetComponent<MeshCollider>()) target.AddComponent<MeshCollider>();
        filter = target.GetComponent<MeshFilter>();
        render = target.GetComponent<MeshRenderer>();
        mat = new Material(this.shader);
        render.material = this.mat;
        this.gos.AddRange(this.GetComponentsInChildren<Transform>());
        // GetComponentsInChildren includes this object's own transform first, so removing index 0
        // leaves only the children.
        this.gos.RemoveAt(0);
        combineMeshe2();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {


        }
    }
    public void combineMeshe(List<GameObject> gos, GameObject target, Shader shader)
    {
        CombineInstance[] combine = new CombineInstance[gos.Count];
        combineduv = new List<Vector2>();
        colors = new List<Color>();
        meshFilters = new MeshFilter[gos.Count];
        if (!target.GetComponent<MeshFilter>()) target.AddComponent<MeshFilter>();
        if (!target.GetComponent<MeshRenderer>()) target.AddComponent<MeshRenderer>();
        Renderer rend = target.GetComponent<Renderer>();
        Material mat = new Material(shader);
        // Relies on PackTex having run its Start, so that altas and combineduv are filled for the
        // same objects in the same order.
        mat.mainTexture = pt.altas;
        rend.material = mat;

        Mesh combinedMesh = new Mesh();
        for (int i = 0; i < gos.Count; i++)
        {
            meshFilters[i] = gos[i].GetComponent<MeshFilter>();

            combine[i].mesh = meshFilters[i].sharedMesh;

            combine[i].transform = target.transform.worldToLocalMatrix * meshFilters[i].transform.localToWorldMatrix;//当前物体进行了position缩放转向等操作，transform做相应的转变
        }

       target.GetComponent<MeshFilter>().mesh = combinedMesh;
        target.GetComponent<MeshFilter>().mesh.CombineMeshes(combine);
        // The UV array is set after CombineMeshes, which builds the vertex data, and its length
        // must equal the combined vertex count.
        combinedMesh.uv = pt.combineduv.ToArray();

        meshcount = target.GetComponent<MeshFilter>().mesh.subMeshCount;
    }
    public void combineMeshe2()
    {
        //初始化
        CombineInstance[] combine = new CombineInstance[this.gos.Count];
        //取得uv的集合
        List<Vector2> combineduv2 = new List<Vector2>();
        Mesh combinedMesh = new Mesh();
       
        int i = 0;

        mat.mainTexture = altas;
        for (int j=0;j< this.gos.Count; j++)
        {
            
            MeshRenderer childRenderer = this.gos[j].GetComponent<MeshRenderer>();
            MeshFilter childFilter = this.gos[j].GetComponent<MeshFilter>();
            if (childRenderer != null && childFilter!= null)
            {
                Texture2D tex = (Texture2D)childRenderer.material.mainTexture;
                this.texs.Add(tex);
            }
            else
            {
                // Decrementing j after the removal re-checks the element that shifted into slot j.
                // Pruning here keeps gos, texs and, later, rc aligned by index.
                this.gos.RemoveAt(j);
                j--;
            }
        }


        // rc[i] is the atlas rectangle of texs[i], and so of gos[i].
        rc = altas.PackTextures(texs.ToArray(), padding, size);

        float startTime = Time.realtimeSinceStartup;
        for (; i < this.gos.Count; i++)
        {
            MeshRenderer childRenderer = this.gos[i].GetComponent<MeshRenderer>();
            MeshFilter childFilter = this.gos[i].GetComponent<MeshFilter>();
             Mesh mesh = childFilter.sharedMesh;
             // uv2 is copied unchanged; a mesh without one adds zeros, so the array set below
             // matches the combined vertex count.
             combineduv2.AddRange(mesh.uv2.Length == mesh.vertexCount ? mesh.uv2 : new Vector2[mesh.vertexCount]);

            // Appends this child's remapped UVs to combineduv in the same order as the combine
            // entries, so vertices and UVs line up.
            RecalculateMesh(mesh, rc[i]);

            combine[i].mesh = mesh;
            combine[i].transform = target.transform.worldToLocalMatrix * this.gos[i].localToWorldMatrix;//当前物体进行了position缩放转向等操作，transform做相应的转变
            // The source is deactivated only after its mesh has been taken, which leaves just the
            // combined mesh visible.
            if (hidegos)
                childRenderer.gameObject.SetActive(false);



        }

        this.filter.mesh = combinedMesh;
        this.filter.mesh.CombineMeshes(combine);
        // Both UV sets are assigned after the combine, and the collider then gets the same mesh.
        combinedMesh.uv = combineduv.ToArray();
        combinedMesh.uv2 = combineduv2.ToArray();
        target.GetComponent<MeshCollider>().sharedMesh = combinedMesh;
        // Logs the seconds spent remapping and combining; texture packing ran before startTime was
        // taken.
        print(Time.realtimeSinceStartup - startTime);
        meshcount = filter.mesh.subMeshCount;
    }
    /// <summary>
    /// Instead of remapping UVs, this shows the atlas on one object by using the rectangle as the
    /// material's offset and scale.
    /// </summary>
    public void UseAltas(Transform go, Texture2D altas, Rect rc)
    {
        go.GetComponent<Renderer>().material.mainTexture = altas;
        go.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(rc.x, rc.y);
        go.GetComponent<Renderer>().material.mainTextureScale = new Vector2(rc.width, rc.height);
    }
    public void RecalculateMesh(Mesh mesh, Rect rc)
    {
        
            var uvs= mesh.uv ;
        for (int i=0;i< uvs.Length; i++) {
            uvs[i].x = rc.x + uvs[i].x * rc.width;
            uvs[i].y = rc.y + uvs[i].y * rc.height;
        }
        // The remapped array is only appended to combineduv; the mesh's own UVs are not written
        // back here.
        combineduv.AddRange(uvs);
    }
}
