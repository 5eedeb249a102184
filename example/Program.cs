/*
 * Runs three demonstrations from Main in a fixed order and prints their results to the console.
 * Events registers a Printer on entities in the shared contexts, changes components around two
 * Update messages to the GameController object, and then looks entities up by Id and ChildOf.
 * CombineChildren and PackFourTextures build textured quads with Quad, hand them to combinmesh and
 * PackTex, and print the vertices, UVs, rectangles and atlas sizes those expose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds each scene as the engine would load it, sends Awake, Start and
/// Update, and prints what comes back.
/// </summary>
public static class Program {

    /// <summary>
    /// Looked up by name once, when the class is first used, and shared by every Quad material and
    /// by combineMeshe.
    /// </summary>
    static readonly Shader Shader = Shader.Find("Standard");

    public static void Main() {
        Events();
        CombineChildren();
        PackFourTextures();
    }

    static void Events() {
        Console.WriteLine("1. Events");
        var controller = new GameObject("GameController");
        controller.AddComponent<GameController>();
        // Awake has to run before any Update, because it builds and initializes the Feature of
        // event systems that Update later executes and cleans up.
        controller.SendMessage("Awake");

        var contexts = Contexts.sharedInstance;
        var printer = new Printer();
        var entity = contexts.game.CreateEntity();
        entity.AddColorListener(printer);
        entity.AddPositionListener(printer);
        entity.AddPlatformTypeListener(printer);
        entity.AddDeadListener(printer);
        entity.AddDeadRemovedListener(printer);
        entity.AddDestroyedListener(printer);
        // A second game entity carries the Player listener; the entity flagged isPlayer before the
        // first Update is a third, separate one.
        contexts.game.CreateEntity().AddPlayerListener(printer);
        var state = contexts.gameState.CreateEntity();
        state.AddApplyJumpListener(printer);
        state.AddApplyJumpRemovedListener(printer);
        state.AddLandedListener(printer);
        state.AddPlayerTypeListener(printer);
        // SetDeathHeight's result is the entity that gets the listener, so the config value and
        // its listener sit on the same entity.
        contexts.config.SetDeathHeight(-10f).AddDeathHeightListener(printer);

        entity.AddId(1);
        entity.AddColor(CustomColorData_0.Color_Team_0);
        entity.AddPosition(new Vector2(0f, 1f));
        entity.AddPlatformType((int)xEnumDefine.TeamFlag.Team_0);
        entity.isDead = true;
        contexts.game.CreateEntity().isPlayer = true;
        state.isApplyJump = true;
        state.AddPlayerType((int)xEnumDefine.TeamFlag.Team_1);
        Console.WriteLine(" Update 1");
        // Every change since Awake is made before this single Update, which runs Execute and then
        // Cleanup on those systems.
        controller.SendMessage("Update");

        // Replace calls are needed here because the components now exist, and calling AddColor
        // again on an entity that already has Color would fail.
        entity.ReplaceColor(CustomColorData_0.Color_Team_1);
        entity.ReplacePosition(new Vector2(2f, 3f));
        entity.isDead = false;
        state.isApplyJump = false;
        state.isLanded = true;
        contexts.config.ReplaceDeathHeight(-20f);
        entity.isDestroyed = true;
        Console.WriteLine(" Update 2");
        controller.SendMessage("Update");

        // Two more entities carry ChildOf 1, matching the Id given to the first entity above.
        contexts.game.CreateEntity().AddChildOf(1);
        contexts.game.CreateEntity().AddChildOf(1);
        Console.WriteLine(" entity with Id 1: " + contexts.game.GetEntityWithId(1));
        Console.WriteLine(" children of 1: " + string.Join(", ", contexts.game.GetEntitiesWithChildOf(1)));
    }

    static void CombineChildren() {
        Console.WriteLine("2. combinmesh");
        var parent = new GameObject("parent");
        var combiner = parent.AddComponent<combinmesh>();
        combiner.shader = Shader;
        combiner.padding = 2;
        combiner.size = 64;
        // Three child quads with 16, 16 and 32 pixel textures sit 2 units apart on x; the fourth
        // child has no mesh or renderer.
        Quad("child1", new Vector3(0f, 0f, 0f), 16, new Color(1f, 0f, 0f)).transform.SetParent(parent.transform);
        Quad("child2", new Vector3(2f, 0f, 0f), 16, new Color(0f, 1f, 0f)).transform.SetParent(parent.transform);
        Quad("child3", new Vector3(4f, 0f, 0f), 32, new Color(0f, 0f, 1f)).transform.SetParent(parent.transform);
        new GameObject("empty").transform.SetParent(parent.transform);
        Console.Write(" Awake prints its time: ");
        parent.SendMessage("Awake");

        var mesh = combiner.target.GetComponent<MeshFilter>().mesh;
        Console.WriteLine(" children combined: " + string.Join(", ", combiner.gos.Select(t => t.gameObject.name)));
        Console.WriteLine(" vertices: " + mesh.vertices.Length + ", last " + mesh.vertices.Last());
        // Each Quad mesh has four vertices, so skipping four and taking four selects the second
        // mesh's UVs, printed beside rc[1].
        Console.WriteLine(" child2 rect " + combiner.rc[1] + ", uv " + string.Join(" ", mesh.uv.Skip(4).Take(4)));
        Console.WriteLine(" atlas " + combiner.altas.width + "x" + combiner.altas.height + ", meshcount " + combiner.meshcount);
    }

    static void PackFourTextures() {
        Console.WriteLine("3. PackTex");
        var packer = new GameObject("PackTex").AddComponent<PackTex>();
        packer.padding = 2;
        packer.size = 64;
        packer.go1 = Quad("go1", new Vector3(0f, 0f, 0f), 16, new Color(1f, 0f, 0f));
        packer.go2 = Quad("go2", new Vector3(2f, 0f, 0f), 16, new Color(0f, 1f, 0f));
        packer.go3 = Quad("go3", new Vector3(4f, 0f, 0f), 32, new Color(0f, 0f, 1f));
        packer.go4 = Quad("go4", new Vector3(6f, 0f, 0f), 32, new Color(1f, 1f, 0f));
        packer.gameObject.SendMessage("Start");
        Console.WriteLine(" rc: " + string.Join(" ", packer.rc));
        Console.WriteLine(" combineduv: " + string.Join(" ", packer.combineduv));

        var combiner = new GameObject("combiner").AddComponent<combinmesh>();
        combiner.pt = packer;
        var target = new GameObject("target");
        // The packer's gos are combined onto a fresh target with the shared shader, and the
        // resulting UVs are compared with the packer's own combineduv.
        combiner.combineMeshe(packer.gos, target, Shader);
        var mesh = target.GetComponent<MeshFilter>().mesh;
        var atlas = target.GetComponent<Renderer>().material.mainTexture;
        Console.WriteLine(" combineMeshe: " + mesh.vertices.Length + " vertices, uv " + (mesh.uv.SequenceEqual(packer.combineduv) ? "=" : "!=")
            + " combineduv, atlas " + atlas.width + "x" + atlas.height);

        packer.UseAltas(packer.go4, packer.altas, packer.rc[3]);
        var material = packer.go4.GetComponent<Renderer>().material;
        Console.WriteLine(" UseAltas go4: offset " + material.mainTextureOffset + ", scale " + material.mainTextureScale);
    }

    /// <summary>
    /// Builds a unit quad at position with a size-by-size texture filled with color. The vertex x
    /// and y equal the UVs, so the texture spans the whole quad, and the same UV array is reused as
    /// uv2. For size 16 the loop sets 256 pixels.
    /// </summary>
    static GameObject Quad(string name, Vector3 position, int size, Color color) {
        var go = new GameObject(name);
        go.transform.position = position;
        var texture = new Texture2D(size, size);
        for (int y = 0; y < size; y++) {
            for (int x = 0; x < size; x++) {
                texture.SetPixel(x, y, color);
            }
        }
        var uv = new[] { new Vector2(0f, 0f), new Vector2(1f, 0f), new Vector2(0f, 1f), new Vector2(1f, 1f) };
        go.AddComponent<MeshFilter>().mesh = new Mesh {
            vertices = new[] { new Vector3(0f, 0f, 0f), new Vector3(1f, 0f, 0f), new Vector3(0f, 1f, 0f), new Vector3(1f, 1f, 0f) },
            uv = uv,
            uv2 = uv
        };
        go.AddComponent<MeshRenderer>().material = new Material(Shader) { mainTexture = texture };
        return go;
    }
}
