/*
 * Packs the main textures of four assigned objects into one atlas and maps each object's mesh UVs
 * into its packed rectangle. Start reads the renderers and textures, packs them, then calls
 * RecalculateMesh once per object in the same order, so rc[k] and the k-th texture belong to the
 * same object. The remapped UVs collect in combineduv, which combineMeshe in combinmesh reads
 * together with altas.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class PackTex : MonoBehaviour {
	// Start is called before the first frame update
	public Texture2D t1;
	public Texture2D t2;
	public Texture2D t3;
	public Texture2D t4;
	public List<Texture2D> texs = new List<Texture2D>();
	public Texture2D altas;
	public GameObject go1;
	public GameObject go2;
	public GameObject go3;
	public GameObject go4;
	public List<GameObject> gos = new List<GameObject>();
	public Renderer rend1;
	public Renderer rend2;
	public Renderer rend3;
	public Renderer rend4;
	public int size=1024;
	public int padding;
	public Matrix4x4 myTransform;
	public Rect[] rc;
	public List<Vector2> combineduv;
	void Start () {
		gos.Add(go1);
		gos.Add(go2);
		gos.Add(go3);
		gos.Add(go4);
		this.myTransform = this.transform.worldToLocalMatrix;
		rend1= go1.GetComponent<Renderer>();
		t1 = (Texture2D)rend1.material.mainTexture;
		rend2= go2.GetComponent<Renderer>();
		t2 = (Texture2D)rend2.material.mainTexture;
		rend3= go3.GetComponent<Renderer>();
		t3 = (Texture2D)rend3.material.mainTexture;
		rend4= go4.GetComponent<Renderer>();
		t4 = (Texture2D)rend4.material.mainTexture;
		// The textures were already read above, so giving go2 and go3 go1's material here does not
		// change what goes into the atlas.
		go2.GetComponent<Renderer>().material=go1.GetComponent<Renderer>().material;
		go3.GetComponent<Renderer>().material=go1.GetComponent<Renderer>().material;
		texs.Add(t1);
		texs.Add(t2);
		texs.Add(t3);
		texs.Add(t4);
		altas = new Texture2D(2048, 2048);
		// PackTextures returns one rectangle per input texture, in input order, in 0–1 atlas
		// coordinates; size caps the atlas edge.
		rc =altas.PackTextures(texs.ToArray(), padding, size);
		RecalculateMesh(go1.GetComponent<MeshFilter>().mesh, rc[0]);
		RecalculateMesh(go2.GetComponent<MeshFilter>().mesh, rc[1]);
		RecalculateMesh(go3.GetComponent<MeshFilter>().mesh, rc[2]);
		RecalculateMesh(go4.GetComponent<MeshFilter>().mesh, rc[3]);
	}
	
	public void UseAltas(GameObject go,Texture2D altas,Rect rc){
		 go.GetComponent<Renderer>().material.mainTexture = altas;
		 go.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(rc.x, rc.y);
        go.GetComponent<Renderer>().material.mainTextureScale = new Vector2(rc.width, rc.height);
	}
    	public void RecalculateMesh(Mesh mesh, Rect rc)
	{
		Vector2[] uvs = mesh.uv;
		for (int i = 0; i < uvs.Length; i++)
		{
			// Scales each UV into the rectangle and shifts it by the rectangle's corner: with x
			// 0.5 and width 0.5, u 0.4 becomes 0.7.
			uvs[i].x = rc.x + uvs[i].x * rc.width;
			uvs[i].y = rc.y + uvs[i].y * rc.height;
		}
		combineduv.AddRange(uvs);
	}
	public void combinTex() { 
		

		
	}
}
