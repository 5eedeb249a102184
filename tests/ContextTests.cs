/*
 * Exercises the generated contexts through their public calls: the set, replace and remove cycle
 * of a config setting, the child-of and id indices following changes and destroy, Reset emptying
 * all four contexts, the exceptions thrown on misuse, and the channel values of the two team
 * colours. Each test that needs contexts builds a fresh Contexts, so no state passes between
 * tests.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using Xunit;

public class ContextTests {

    [Fact]
    public void ConfigSettingIsSetReplacedAndRemoved() {
        var config = new Contexts().config;
        Assert.False(config.hasDeathHeight);

        var entity = config.SetDeathHeight(-5f);
        Assert.True(config.hasDeathHeight);
        Assert.Same(entity, config.deathHeightEntity);
        Assert.Equal(-5f, config.deathHeight.Value);
        // Setting a value that is already set throws; Replace below is the way to change it, and
        // it keeps the same entity.
        Assert.Throws<EntitasException>(() => config.SetDeathHeight(-6f));

        config.ReplaceDeathHeight(-7f);
        Assert.Same(entity, config.deathHeightEntity);
        Assert.Equal(-7f, config.deathHeight.Value);

        // Replace also works on a setting that is not yet present, and removing DeathHeight leaves
        // JumpImpulse in place.
        config.ReplaceJumpImpulse(new Vector2(1f, 2f));
        Assert.Equal(2f, config.jumpImpulse.Value.y);

        config.RemoveDeathHeight();
        Assert.False(config.hasDeathHeight);
        Assert.True(config.hasJumpImpulse);
    }

    [Fact]
    public void EntityIndicesFollowChildOfAndId() {
        var game = new Contexts().game;
        var child = game.CreateEntity();
        child.AddChildOf(1);
        Assert.Equal(new[] { child }, game.GetEntitiesWithChildOf(1));

        // A replace must move the entity from key 1 to key 2, leaving nothing filed under the old
        // key.
        child.ReplaceChildOf(2);
        Assert.Empty(game.GetEntitiesWithChildOf(1));
        Assert.Equal(new[] { child }, game.GetEntitiesWithChildOf(2));

        child.RemoveChildOf();
        Assert.Empty(game.GetEntitiesWithChildOf(2));

        var entity = game.CreateEntity();
        entity.AddId(7);
        Assert.Same(entity, game.GetEntityWithId(7));
        Assert.Null(game.GetEntityWithId(8));
        // The id index allows one entity per key, so a second entity with id 7 throws.
        Assert.Throws<EntitasException>(() => game.CreateEntity().AddId(7));

        entity.Destroy();
        Assert.Null(game.GetEntityWithId(7));
    }

    [Fact]
    public void ResetEmptiesEveryContext() {
        var contexts = new Contexts();
        contexts.config.SetTypeCount(2);
        contexts.game.CreateEntity().AddId(1);
        contexts.gameState.CreateEntity().isLanded = true;
        // An entity with no components still counts, so input.count is 1 before Reset.
        contexts.input.CreateEntity();

        contexts.Reset();

        Assert.Equal(0, contexts.config.count);
        Assert.Equal(0, contexts.game.count);
        Assert.Equal(0, contexts.gameState.count);
        Assert.Equal(0, contexts.input.count);
        Assert.False(contexts.config.hasTypeCount);
        Assert.Null(contexts.game.GetEntityWithId(1));
    }

    [Fact]
    public void ComponentRulesThrowOnMisuse() {
        var entity = new Contexts().game.CreateEntity();
        entity.AddId(1);
        Assert.Throws<EntitasException>(() => entity.AddId(2));
        Assert.Throws<EntitasException>(() => entity.RemoveChildOf());
        Assert.Throws<EntitasException>(() => entity.childOf);
    }

    [Fact]
    public void TeamColoursAreScaledToOne() {
        var team0 = CustomColorData_0.Color_Team_0;
        var team1 = CustomColorData_0.Color_Team_1;
        Assert.Equal(new[] { 0.3647f, 0.098f, 0.9059f, 1f }, new[] { team0.r, team0.g, team0.b, team0.a }, new Close());
        Assert.Equal(new[] { 0.9137f, 0.4157f, 0.6784f, 1f }, new[] { team1.r, team1.g, team1.b, team1.a }, new Close());
    }

    /// <summary>
    /// Treats two floats within 0.0001 of each other as equal; GetHashCode returns 0 for every
    /// value, so any two values called equal also share a hash.
    /// </summary>
    sealed class Close : IEqualityComparer<float> {
        public bool Equals(float x, float y) { return System.Math.Abs(x - y) < 0.0001f; }
        public int GetHashCode(float value) { return 0; }
    }
}
