/*
 * Builds small textured quads by hand and runs the combinmesh and PackTex components on them
 * through Awake, Start or direct calls. The tests then check the merged mesh's vertices, uv and
 * uv2, the packed atlas and the renderers' materials. Each quad's red channel and uv2 both carry
 * its number, so the tests can tell which source ended up in which atlas rect or which vertex
 * block.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneTests {

    /// <summary>
    /// Listed in the same order as the vertices built in Quad, so index k of a quad's uv belongs to
    /// vertex k.
    /// </summary>
    static readonly Vector2[] QuadUv = { new Vector2(0f, 0f), new Vector2(1f, 0f), new Vector2(0f, 1f), new Vector2(1f, 1f) };
    readonly Shader _shader = Shader.Find("Standard");

    /// <summary>
    /// A unit quad at position, textured with one colour, whose uv2 all hold (number, number).
    /// </summary>
    GameObject Quad(int number, Vector3 position, int size, Transform parent = null) {
        var go = new GameObject("quad" + number);
        go.transform.position = position;
        go.transform.SetParent(parent);
        var texture = new Texture2D(size, size);
        for (int y = 0; y < size; y++) {
            for (int x = 0; x < size; x++) {
                // A red value of number / 10 gives each quad a colour of its own; sampling the
                // atlas for 0.1, 0.2 and so on shows which texture was packed into which rect.
                texture.SetPixel(x, y, new Color(number / 10f, 0f, 0f));
            }
        }
        go.AddComponent<MeshFilter>().mesh = new Mesh {
            vertices = new[] { new Vector3(0f, 0f, 0f), new Vector3(1f, 0f, 0f), new Vector3(0f, 1f, 0f), new Vector3(1f, 1f, 0f) },
            uv = QuadUv,
            uv2 = Enumerable.Repeat(new Vector2(number, number), 4).ToArray()
        };
        go.AddComponent<MeshRenderer>().material = new Material(_shader) { mainTexture = texture };
        return go;
    }

    /// <summary>
    /// Maps a 0..1 uv into the rect; for example, uv (0.5, 0.5) in rect (0.5, 0.25, 0.5, 0.75)
    /// gives (0.75, 0.625).
    /// </summary>
    static Vector2 InRect(Vector2 uv, Rect rect) {
        return new Vector2(rect.x + uv.x * rect.width, rect.y + uv.y * rect.height);
    }

    static Color AtlasAt(Texture2D atlas, Rect rect) {
        // Converts the rect's normalised origin to a pixel index by truncation and reads the texel
        // at the rect's lower-left corner.
        return atlas.GetPixel((int)(rect.x * atlas.width), (int)(rect.y * atlas.height));
    }

    [Fact]
    public void CombinmeshAwakeMergesChildrenIntoTarget() {
        var parent = new GameObject("parent");
        var combiner = parent.AddComponent<combinmesh>();
        combiner.shader = _shader;
        combiner.padding = 2;
        combiner.size = 40;
        combiner.hidegos = true;
        var positions = new[] { new Vector3(1f, 0f, 0f), new Vector3(0f, 2f, 0f), new Vector3(0f, 0f, 3f) };
        var quads = new[] { Quad(1, positions[0], 16, parent.transform), Quad(2, positions[1], 16, parent.transform) };
        // This child has no mesh, and it sits between quad 2 and quad 3. The assertion on gos
        // checks that it is skipped and that the quads keep their child order.
        new GameObject("empty").transform.SetParent(parent.transform);
        quads = quads.Append(Quad(3, positions[2], 8, parent.transform)).ToArray();

        parent.SendMessage("Awake");

        var mesh = combiner.target.GetComponent<MeshFilter>().mesh;
        Assert.Equal(quads.Select(q => q.transform), combiner.gos);
        Assert.Equal(3, combiner.rc.Length);
        Assert.Equal(12, mesh.vertices.Length);
        // Vertex 3 is quad 1's local (1, 1, 0) plus its position (1, 0, 0). Likewise, vertex 7 is
        // quad 2's (1, 1, 0) + (0, 2, 0), and vertex 10 is quad 3's (0, 1, 0) + (0, 0, 3).
        Assert.Equal(new Vector3(2f, 1f, 0f), mesh.vertices[3]);
        Assert.Equal(new Vector3(1f, 3f, 0f), mesh.vertices[7]);
        Assert.Equal(new Vector3(0f, 1f, 3f), mesh.vertices[10]);
        var expectedUv = Enumerable.Range(0, 3).SelectMany(k => QuadUv.Select(uv => InRect(uv, combiner.rc[k])));
        Assert.Equal(expectedUv, mesh.uv);
        // Every fourth uv2 is the first vertex of one source quad, so this reads back the quad
        // numbers in merge order.
        Assert.Equal(new[] { 1f, 2f, 3f }, mesh.uv2.Where((uv, i) => i % 4 == 0).Select(uv => uv.x));
        Assert.Equal(new[] { 0.1f, 0.2f, 0.3f }, combiner.rc.Select(rect => AtlasAt(combiner.altas, rect).r));
        Assert.Same(combiner.altas, combiner.target.GetComponent<MeshRenderer>().material.mainTexture);
        Assert.All(quads, q => Assert.False(q.activeSelf));
        Assert.Same(mesh, combiner.target.GetComponent<MeshCollider>().sharedMesh);
        Assert.Equal(1, combiner.meshcount);
    }

    [Fact]
    public void CombinmeshAwakeKeepsAnAssignedTargetAndFillsMissingUv2() {
        var parent = new GameObject("parent");
        var combiner = parent.AddComponent<combinmesh>();
        combiner.shader = _shader;
        combiner.size = 40;
        var target = new GameObject("target");
        target.transform.position = new Vector3(1f, 2f, 0f);
        combiner.target = target;
        Quad(1, new Vector3(1f, 2f, 0f), 8, parent.transform);
        Quad(2, new Vector3(3f, 2f, 0f), 8, parent.transform).GetComponent<MeshFilter>().mesh.uv2 = new Vector2[0];
        Quad(3, new Vector3(5f, 2f, 0f), 8, parent.transform);

        parent.SendMessage("Awake");

        var mesh = target.GetComponent<MeshFilter>().mesh;
        Assert.Same(target, combiner.target);
        // Vertices are expressed relative to the assigned target at (1, 2, 0): quad 1's origin
        // lands at zero, and vertex 7 is (1, 1, 0) + (3, 2, 0) − (1, 2, 0).
        Assert.Equal(new Vector3(0f, 0f, 0f), mesh.vertices[0]);
        Assert.Equal(new Vector3(3f, 1f, 0f), mesh.vertices[7]);
        // Quad 2's uv2 was emptied, so its four entries are expected as zero, while quads 1 and 3
        // keep their numbers.
        Assert.Equal(new[] { 1f, 1f, 1f, 1f, 0f, 0f, 0f, 0f, 3f, 3f, 3f, 3f }, mesh.uv2.Select(uv => uv.x));
    }

    PackTex PackedScene() {
        var packer = new GameObject("packer").AddComponent<PackTex>();
        packer.padding = 1;
        packer.size = 40;
        packer.go1 = Quad(1, new Vector3(0f, 0f, 0f), 16);
        packer.go2 = Quad(2, new Vector3(2f, 0f, 0f), 16);
        packer.go3 = Quad(3, new Vector3(4f, 0f, 0f), 8);
        packer.go4 = Quad(4, new Vector3(6f, 0f, 0f), 8);
        // Start is sent by hand, so every caller receives a packer whose atlas and UVs are already
        // built.
        packer.gameObject.SendMessage("Start");
        return packer;
    }

    [Fact]
    public void PackTexStartPacksFourTexturesAndRemapsTheirUv() {
        var packer = PackedScene();

        Assert.Equal(4, packer.rc.Length);
        Assert.Equal(new[] { 0.1f, 0.2f, 0.3f, 0.4f }, packer.rc.Select(rect => AtlasAt(packer.altas, rect).r));
        Assert.Equal(packer.rc.SelectMany(rect => QuadUv.Select(uv => InRect(uv, rect))), packer.combineduv);
        var material = packer.go1.GetComponent<Renderer>().material;
        Assert.Same(material, packer.go2.GetComponent<Renderer>().material);
        Assert.Same(material, packer.go3.GetComponent<Renderer>().material);
        // Only the first three quads are expected to share one material instance; the fourth is
        // asserted to have a different one.
        Assert.NotSame(material, packer.go4.GetComponent<Renderer>().material);
    }

    [Fact]
    public void CombineMesheUsesThePackedUvAndAtlas() {
        var packer = PackedScene();
        var combiner = new GameObject("combiner").AddComponent<combinmesh>();
        combiner.pt = packer;
        var target = new GameObject("target");
        target.transform.position = new Vector3(1f, 0f, 0f);

        // The target sits at (1, 0, 0), so vertex 15 is go4's (1, 1, 0) + (6, 0, 0) − (1, 0, 0) =
        // (6, 1, 0).
        combiner.combineMeshe(packer.gos, target, _shader);

        var mesh = target.GetComponent<MeshFilter>().mesh;
        Assert.Equal(16, mesh.vertices.Length);
        Assert.Equal(new Vector3(6f, 1f, 0f), mesh.vertices[15]);
        Assert.Equal(packer.combineduv, mesh.uv);
        Assert.Same(packer.altas, target.GetComponent<Renderer>().material.mainTexture);
        Assert.Equal(1, combiner.meshcount);
    }

    [Fact]
    public void UseAltasShowsTheRectOfTheAtlas() {
        var atlas = new Texture2D(4, 4);
        var rect = new Rect(0.5f, 0.25f, 0.5f, 0.75f);
        var byPacker = Quad(1, new Vector3(0f, 0f, 0f), 2);
        var byCombiner = Quad(2, new Vector3(0f, 0f, 0f), 2);

        // Both components' UseAltas are expected to set the material's texture offset to the
        // rect's position and its scale to the rect's size.
        byPacker.AddComponent<PackTex>().UseAltas(byPacker, atlas, rect);
        byCombiner.AddComponent<combinmesh>().UseAltas(byCombiner.transform, atlas, rect);

        foreach (var material in new[] { byPacker.GetComponent<Renderer>().material, byCombiner.GetComponent<Renderer>().material }) {
            Assert.Same(atlas, material.mainTexture);
            Assert.Equal(new Vector2(0.5f, 0.25f), material.mainTextureOffset);
            Assert.Equal(new Vector2(0.5f, 0.75f), material.mainTextureScale);
        }
    }
}
