/// <summary>
/// Gives a config-context Entitas entity typed accessors for each of its settings, each held as a
/// one-field component at an index taken from ConfigComponentsLookup. For every setting, a getter
/// casts the component stored at that index and a has-property tests whether it is present. Add,
/// Replace and Remove methods build a pooled component with CreateComponent, set its field and pass
/// it to the base entity. Add expects the slot to be empty and Remove expects it to be filled,
/// while Replace works in either state, so callers unsure of the current state should use Replace.
/// The death-height listener list also has helpers that add or remove one listener at a time and
/// drop the component once the list is empty.
/// </summary>
public sealed class ConfigEntity : Entitas.Entity {

    /// <summary>
    /// The getter casts whatever GetComponent returns at this index, and Entitas throws when the
    /// entity lacks that component. Test hasAdditionalMidAirGravity first wherever the setting may
    /// be missing; the same holds for every getter below.
    /// </summary>
    public AdditionalMidAirGravityComponent additionalMidAirGravity { get { return (AdditionalMidAirGravityComponent)GetComponent(ConfigComponentsLookup.AdditionalMidAirGravity); } }
    public bool hasAdditionalMidAirGravity { get { return HasComponent(ConfigComponentsLookup.AdditionalMidAirGravity); } }

    /// <summary>
    /// Entitas throws if the entity already has this component, so a second Add for the same
    /// setting fails. CreateComponent may hand back an instance reused from the entity's pool,
    /// which still holds an earlier value. Setting Value before AddComponent keeps that stale value
    /// from ever becoming visible.
    /// </summary>
    public void AddAdditionalMidAirGravity(float newValue) {
        var index = ConfigComponentsLookup.AdditionalMidAirGravity;
        var component = CreateComponent<AdditionalMidAirGravityComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace adds the component when it is absent and otherwise swaps in the fresh instance,
    /// returning the previous one to the pool. Observers get a replace notification even when
    /// newValue equals the old value, because a new instance is always created.
    /// </summary>
    public void ReplaceAdditionalMidAirGravity(float newValue) {
        var index = ConfigComponentsLookup.AdditionalMidAirGravity;
        var component = CreateComponent<AdditionalMidAirGravityComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws if the component is absent, so calling Remove twice in a row fails on the
    /// second call.
    /// </summary>
    public void RemoveAdditionalMidAirGravity() {
        RemoveComponent(ConfigComponentsLookup.AdditionalMidAirGravity);
    }

    public ChunkCreationDistanceComponent chunkCreationDistance { get { return (ChunkCreationDistanceComponent)GetComponent(ConfigComponentsLookup.ChunkCreationDistance); } }
    public bool hasChunkCreationDistance { get { return HasComponent(ConfigComponentsLookup.ChunkCreationDistance); } }

    /// <summary>
    /// The value is stored without a range check, and nothing here compares it with
    /// ChunkDestructionDistance. Any pair of distances is accepted, including one where the
    /// creation distance exceeds the destruction distance.
    /// </summary>
    public void AddChunkCreationDistance(float newValue) {
        var index = ConfigComponentsLookup.ChunkCreationDistance;
        var component = CreateComponent<ChunkCreationDistanceComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceChunkCreationDistance(float newValue) {
        var index = ConfigComponentsLookup.ChunkCreationDistance;
        var component = CreateComponent<ChunkCreationDistanceComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChunkCreationDistance() {
        RemoveComponent(ConfigComponentsLookup.ChunkCreationDistance);
    }

    public ChunkDefinitionsComponent chunkDefinitions { get { return (ChunkDefinitionsComponent)GetComponent(ConfigComponentsLookup.ChunkDefinitions); } }
    public bool hasChunkDefinitions { get { return HasComponent(ConfigComponentsLookup.ChunkDefinitions); } }

    /// <summary>
    /// newValue is stored exactly as passed, with no null check. A null ChunkDefinitions is
    /// accepted here and only surfaces when code reads chunkDefinitions.Value.
    /// </summary>
    public void AddChunkDefinitions(ChunkDefinitions newValue) {
        var index = ConfigComponentsLookup.ChunkDefinitions;
        var component = CreateComponent<ChunkDefinitionsComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceChunkDefinitions(ChunkDefinitions newValue) {
        var index = ConfigComponentsLookup.ChunkDefinitions;
        var component = CreateComponent<ChunkDefinitionsComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChunkDefinitions() {
        RemoveComponent(ConfigComponentsLookup.ChunkDefinitions);
    }

    public ChunkDestructionDistanceComponent chunkDestructionDistance { get { return (ChunkDestructionDistanceComponent)GetComponent(ConfigComponentsLookup.ChunkDestructionDistance); } }
    public bool hasChunkDestructionDistance { get { return HasComponent(ConfigComponentsLookup.ChunkDestructionDistance); } }

    /// <summary>
    /// Like the creation distance, this is a plain float with no check against other settings; zero
    /// and negative values pass straight through.
    /// </summary>
    public void AddChunkDestructionDistance(float newValue) {
        var index = ConfigComponentsLookup.ChunkDestructionDistance;
        var component = CreateComponent<ChunkDestructionDistanceComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceChunkDestructionDistance(float newValue) {
        var index = ConfigComponentsLookup.ChunkDestructionDistance;
        var component = CreateComponent<ChunkDestructionDistanceComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChunkDestructionDistance() {
        RemoveComponent(ConfigComponentsLookup.ChunkDestructionDistance);
    }

    public DeathHeightComponent deathHeight { get { return (DeathHeightComponent)GetComponent(ConfigComponentsLookup.DeathHeight); } }
    public bool hasDeathHeight { get { return HasComponent(ConfigComponentsLookup.DeathHeight); } }

    /// <summary>
    /// Any float is accepted, including negative values and NaN. Readers of deathHeight.Value must
    /// cope with whatever was stored.
    /// </summary>
    public void AddDeathHeight(float newValue) {
        var index = ConfigComponentsLookup.DeathHeight;
        var component = CreateComponent<DeathHeightComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDeathHeight(float newValue) {
        var index = ConfigComponentsLookup.DeathHeight;
        var component = CreateComponent<DeathHeightComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDeathHeight() {
        RemoveComponent(ConfigComponentsLookup.DeathHeight);
    }

    /// <summary>
    /// Unlike the other components in this entity, this one exposes its data through a lowercase
    /// field named value. Code reading it must use deathHeightListener.value.
    /// </summary>
    public DeathHeightListenerComponent deathHeightListener { get { return (DeathHeightListenerComponent)GetComponent(ConfigComponentsLookup.DeathHeightListener); } }
    public bool hasDeathHeightListener { get { return HasComponent(ConfigComponentsLookup.DeathHeightListener); } }

    /// <summary>
    /// The component keeps the caller's list reference rather than a copy, since List is a
    /// reference type. Later edits to that list by the caller change the stored listeners without
    /// any Replace or notification.
    /// </summary>
    public void AddDeathHeightListener(System.Collections.Generic.List<IDeathHeightListener> newValue) {
        var index = ConfigComponentsLookup.DeathHeightListener;
        var component = CreateComponent<DeathHeightListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace stores the given list reference in a new pooled component. It works whether or not
    /// listeners were registered before.
    /// </summary>
    public void ReplaceDeathHeightListener(System.Collections.Generic.List<IDeathHeightListener> newValue) {
        var index = ConfigComponentsLookup.DeathHeightListener;
        var component = CreateComponent<DeathHeightListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDeathHeightListener() {
        RemoveComponent(ConfigComponentsLookup.DeathHeightListener);
    }

    /// <summary>
    /// Appends one listener, creating the list on first use. For example, with no component
    /// present, adding listener a creates [a]. Adding b afterwards reuses that same list, making it
    /// [a, b], and Replace then stores it again.
    /// </summary>
    public void AddDeathHeightListener(IDeathHeightListener value) {
        // When the component exists, the existing list is modified in place instead of being
        // copied. Anyone holding that list reference sees the new listener immediately.
        var list = hasDeathHeightListener
            ? deathHeightListener.value
            : new System.Collections.Generic.List<IDeathHeightListener>();
        // List.Add does no duplicate check. Adding the same listener twice leaves two entries, and
        // each Remove call takes out only one of them.
        list.Add(value);
        // Replace is used rather than Add because the component may already exist. Add would throw
        // in that case, while Replace also raises a replace notification for observers of this
        // component.
        ReplaceDeathHeightListener(list);
    }

    /// <summary>
    /// The component must already exist, because the deathHeightListener getter throws when it is
    /// absent. Callers should test hasDeathHeightListener before removing a listener they are not
    /// sure was added.
    /// </summary>
    public void RemoveDeathHeightListener(IDeathHeightListener value, bool removeComponentWhenEmpty = true) {
        var list = deathHeightListener.value;
        // List.Remove deletes only the first equal entry. A listener that is not in the list
        // leaves the list unchanged, yet the code below still replaces or removes the component.
        list.Remove(value);
        // For example, with [a, b], removing a leaves [b], and since the count is 1 the list is
        // replaced. Removing b then leaves an empty list, so the whole component is removed. If
        // removeComponentWhenEmpty is false, the component stays with an empty list instead, and
        // hasDeathHeightListener remains true.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveDeathHeightListener();
        } else {
            ReplaceDeathHeightListener(list);
        }
    }

    public JumpAccelerationComponent jumpAcceleration { get { return (JumpAccelerationComponent)GetComponent(ConfigComponentsLookup.JumpAcceleration); } }
    public bool hasJumpAcceleration { get { return HasComponent(ConfigComponentsLookup.JumpAcceleration); } }

    /// <summary>
    /// Vector2 is a struct, so the component receives a copy of newValue. Changing the caller's
    /// variable afterwards does not affect the stored value.
    /// </summary>
    public void AddJumpAcceleration(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.JumpAcceleration;
        var component = CreateComponent<JumpAccelerationComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceJumpAcceleration(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.JumpAcceleration;
        var component = CreateComponent<JumpAccelerationComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveJumpAcceleration() {
        RemoveComponent(ConfigComponentsLookup.JumpAcceleration);
    }

    public JumpEndOnStuckTimeoutComponent jumpEndOnStuckTimeout { get { return (JumpEndOnStuckTimeoutComponent)GetComponent(ConfigComponentsLookup.JumpEndOnStuckTimeout); } }
    public bool hasJumpEndOnStuckTimeout { get { return HasComponent(ConfigComponentsLookup.JumpEndOnStuckTimeout); } }

    /// <summary>
    /// Any float is accepted here; zero or negative timeouts are stored unchanged, and their
    /// meaning is left to the readers of jumpEndOnStuckTimeout.
    /// </summary>
    public void AddJumpEndOnStuckTimeout(float newValue) {
        var index = ConfigComponentsLookup.JumpEndOnStuckTimeout;
        var component = CreateComponent<JumpEndOnStuckTimeoutComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceJumpEndOnStuckTimeout(float newValue) {
        var index = ConfigComponentsLookup.JumpEndOnStuckTimeout;
        var component = CreateComponent<JumpEndOnStuckTimeoutComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveJumpEndOnStuckTimeout() {
        RemoveComponent(ConfigComponentsLookup.JumpEndOnStuckTimeout);
    }

    public JumpImpulseComponent jumpImpulse { get { return (JumpImpulseComponent)GetComponent(ConfigComponentsLookup.JumpImpulse); } }
    public bool hasJumpImpulse { get { return HasComponent(ConfigComponentsLookup.JumpImpulse); } }

    /// <summary>
    /// Another Vector2 stored by copy. Both components are optional, and nothing here requires
    /// jumpImpulse to be set together with jumpAcceleration.
    /// </summary>
    public void AddJumpImpulse(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.JumpImpulse;
        var component = CreateComponent<JumpImpulseComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceJumpImpulse(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.JumpImpulse;
        var component = CreateComponent<JumpImpulseComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveJumpImpulse() {
        RemoveComponent(ConfigComponentsLookup.JumpImpulse);
    }

    public JumpMaxVelocityComponent jumpMaxVelocity { get { return (JumpMaxVelocityComponent)GetComponent(ConfigComponentsLookup.JumpMaxVelocity); } }
    public bool hasJumpMaxVelocity { get { return HasComponent(ConfigComponentsLookup.JumpMaxVelocity); } }

    /// <summary>
    /// The component is built fresh from the pool each time, with no comparison against the stored
    /// value. Replacing with an equal vector still notifies observers.
    /// </summary>
    public void AddJumpMaxVelocity(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.JumpMaxVelocity;
        var component = CreateComponent<JumpMaxVelocityComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceJumpMaxVelocity(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.JumpMaxVelocity;
        var component = CreateComponent<JumpMaxVelocityComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveJumpMaxVelocity() {
        RemoveComponent(ConfigComponentsLookup.JumpMaxVelocity);
    }

    public MaxJumpCountComponent maxJumpCount { get { return (MaxJumpCountComponent)GetComponent(ConfigComponentsLookup.MaxJumpCount); } }
    public bool hasMaxJumpCount { get { return HasComponent(ConfigComponentsLookup.MaxJumpCount); } }

    /// <summary>
    /// The count is an int with no lower bound here; zero or negative values are stored as given.
    /// </summary>
    public void AddMaxJumpCount(int newValue) {
        var index = ConfigComponentsLookup.MaxJumpCount;
        var component = CreateComponent<MaxJumpCountComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMaxJumpCount(int newValue) {
        var index = ConfigComponentsLookup.MaxJumpCount;
        var component = CreateComponent<MaxJumpCountComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMaxJumpCount() {
        RemoveComponent(ConfigComponentsLookup.MaxJumpCount);
    }

    public MaxJumpTimeComponent maxJumpTime { get { return (MaxJumpTimeComponent)GetComponent(ConfigComponentsLookup.MaxJumpTime); } }
    public bool hasMaxJumpTime { get { return HasComponent(ConfigComponentsLookup.MaxJumpTime); } }

    /// <summary>
    /// A plain float setting with no range check, built and added the same way as the others.
    /// </summary>
    public void AddMaxJumpTime(float newValue) {
        var index = ConfigComponentsLookup.MaxJumpTime;
        var component = CreateComponent<MaxJumpTimeComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMaxJumpTime(float newValue) {
        var index = ConfigComponentsLookup.MaxJumpTime;
        var component = CreateComponent<MaxJumpTimeComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMaxJumpTime() {
        RemoveComponent(ConfigComponentsLookup.MaxJumpTime);
    }

    public PlayerRespawnDelayComponent playerRespawnDelay { get { return (PlayerRespawnDelayComponent)GetComponent(ConfigComponentsLookup.PlayerRespawnDelay); } }
    public bool hasPlayerRespawnDelay { get { return HasComponent(ConfigComponentsLookup.PlayerRespawnDelay); } }

    /// <summary>
    /// The delay is stored without validation; a negative value is kept as is.
    /// </summary>
    public void AddPlayerRespawnDelay(float newValue) {
        var index = ConfigComponentsLookup.PlayerRespawnDelay;
        var component = CreateComponent<PlayerRespawnDelayComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerRespawnDelay(float newValue) {
        var index = ConfigComponentsLookup.PlayerRespawnDelay;
        var component = CreateComponent<PlayerRespawnDelayComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerRespawnDelay() {
        RemoveComponent(ConfigComponentsLookup.PlayerRespawnDelay);
    }

    public PlayerSphereRadiusComponent playerSphereRadius { get { return (PlayerSphereRadiusComponent)GetComponent(ConfigComponentsLookup.PlayerSphereRadius); } }
    public bool hasPlayerSphereRadius { get { return HasComponent(ConfigComponentsLookup.PlayerSphereRadius); } }

    /// <summary>
    /// Radius is stored with no positivity check; zero and negative values pass through unchanged.
    /// </summary>
    public void AddPlayerSphereRadius(float newValue) {
        var index = ConfigComponentsLookup.PlayerSphereRadius;
        var component = CreateComponent<PlayerSphereRadiusComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerSphereRadius(float newValue) {
        var index = ConfigComponentsLookup.PlayerSphereRadius;
        var component = CreateComponent<PlayerSphereRadiusComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerSphereRadius() {
        RemoveComponent(ConfigComponentsLookup.PlayerSphereRadius);
    }

    public StandardAccelerationComponent standardAcceleration { get { return (StandardAccelerationComponent)GetComponent(ConfigComponentsLookup.StandardAcceleration); } }
    public bool hasStandardAcceleration { get { return HasComponent(ConfigComponentsLookup.StandardAcceleration); } }

    /// <summary>
    /// Vector2 copied into the component. As with the jump values, Add throws if this entity
    /// already holds a standard acceleration.
    /// </summary>
    public void AddStandardAcceleration(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.StandardAcceleration;
        var component = CreateComponent<StandardAccelerationComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceStandardAcceleration(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.StandardAcceleration;
        var component = CreateComponent<StandardAccelerationComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveStandardAcceleration() {
        RemoveComponent(ConfigComponentsLookup.StandardAcceleration);
    }

    public StandardMaxVelocityComponent standardMaxVelocity { get { return (StandardMaxVelocityComponent)GetComponent(ConfigComponentsLookup.StandardMaxVelocity); } }
    public bool hasStandardMaxVelocity { get { return HasComponent(ConfigComponentsLookup.StandardMaxVelocity); } }

    /// <summary>
    /// The maximum velocity is stored independently; nothing here compares it with
    /// standardAcceleration or jumpMaxVelocity.
    /// </summary>
    public void AddStandardMaxVelocity(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.StandardMaxVelocity;
        var component = CreateComponent<StandardMaxVelocityComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceStandardMaxVelocity(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.StandardMaxVelocity;
        var component = CreateComponent<StandardMaxVelocityComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveStandardMaxVelocity() {
        RemoveComponent(ConfigComponentsLookup.StandardMaxVelocity);
    }

    public StartPlayerPositionComponent startPlayerPosition { get { return (StartPlayerPositionComponent)GetComponent(ConfigComponentsLookup.StartPlayerPosition); } }
    public bool hasStartPlayerPosition { get { return HasComponent(ConfigComponentsLookup.StartPlayerPosition); } }

    /// <summary>
    /// The start position is copied into the component. Later Replace calls raise replace
    /// notifications for observers of this component.
    /// </summary>
    public void AddStartPlayerPosition(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.StartPlayerPosition;
        var component = CreateComponent<StartPlayerPositionComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceStartPlayerPosition(UnityEngine.Vector2 newValue) {
        var index = ConfigComponentsLookup.StartPlayerPosition;
        var component = CreateComponent<StartPlayerPositionComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveStartPlayerPosition() {
        RemoveComponent(ConfigComponentsLookup.StartPlayerPosition);
    }

    public TypeColorTableComponent typeColorTable { get { return (TypeColorTableComponent)GetComponent(ConfigComponentsLookup.TypeColorTable); } }
    public bool hasTypeColorTable { get { return HasComponent(ConfigComponentsLookup.TypeColorTable); } }

    /// <summary>
    /// As with the listener list, the component holds the caller's list reference, not a copy.
    /// Adding or changing colours in that list afterwards updates typeColorTable.Value without any
    /// replace notification.
    /// </summary>
    public void AddTypeColorTable(System.Collections.Generic.List<UnityEngine.Color> newValue) {
        var index = ConfigComponentsLookup.TypeColorTable;
        var component = CreateComponent<TypeColorTableComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTypeColorTable(System.Collections.Generic.List<UnityEngine.Color> newValue) {
        var index = ConfigComponentsLookup.TypeColorTable;
        var component = CreateComponent<TypeColorTableComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTypeColorTable() {
        RemoveComponent(ConfigComponentsLookup.TypeColorTable);
    }

    public TypeCountComponent typeCount { get { return (TypeCountComponent)GetComponent(ConfigComponentsLookup.TypeCount); } }
    public bool hasTypeCount { get { return HasComponent(ConfigComponentsLookup.TypeCount); } }

    /// <summary>
    /// Nothing here checks TypeCount against the number of entries in the type colour table. The
    /// two settings are set independently and can disagree.
    /// </summary>
    public void AddTypeCount(int newValue) {
        var index = ConfigComponentsLookup.TypeCount;
        var component = CreateComponent<TypeCountComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTypeCount(int newValue) {
        var index = ConfigComponentsLookup.TypeCount;
        var component = CreateComponent<TypeCountComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTypeCount() {
        RemoveComponent(ConfigComponentsLookup.TypeCount);
    }

    public VelocityDecreaseSpeedComponent velocityDecreaseSpeed { get { return (VelocityDecreaseSpeedComponent)GetComponent(ConfigComponentsLookup.VelocityDecreaseSpeed); } }
    public bool hasVelocityDecreaseSpeed { get { return HasComponent(ConfigComponentsLookup.VelocityDecreaseSpeed); } }

    /// <summary>
    /// Stored as a plain float; nothing here requires it to match or stay below
    /// velocityIncreaseSpeed.
    /// </summary>
    public void AddVelocityDecreaseSpeed(float newValue) {
        var index = ConfigComponentsLookup.VelocityDecreaseSpeed;
        var component = CreateComponent<VelocityDecreaseSpeedComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceVelocityDecreaseSpeed(float newValue) {
        var index = ConfigComponentsLookup.VelocityDecreaseSpeed;
        var component = CreateComponent<VelocityDecreaseSpeedComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws through Entitas when the component is absent, like every other Remove method in this
    /// entity.
    /// </summary>
    public void RemoveVelocityDecreaseSpeed() {
        RemoveComponent(ConfigComponentsLookup.VelocityDecreaseSpeed);
    }

    public VelocityIncreaseSpeedComponent velocityIncreaseSpeed { get { return (VelocityIncreaseSpeedComponent)GetComponent(ConfigComponentsLookup.VelocityIncreaseSpeed); } }
    public bool hasVelocityIncreaseSpeed { get { return HasComponent(ConfigComponentsLookup.VelocityIncreaseSpeed); } }

    /// <summary>
    /// The last setting follows the same pattern: a pooled component gets its Value set, then is
    /// added, and Add throws if the component already exists.
    /// </summary>
    public void AddVelocityIncreaseSpeed(float newValue) {
        var index = ConfigComponentsLookup.VelocityIncreaseSpeed;
        var component = CreateComponent<VelocityIncreaseSpeedComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceVelocityIncreaseSpeed(float newValue) {
        var index = ConfigComponentsLookup.VelocityIncreaseSpeed;
        var component = CreateComponent<VelocityIncreaseSpeedComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After removal, velocityIncreaseSpeed throws until the setting is added or replaced again,
    /// while hasVelocityIncreaseSpeed simply returns false.
    /// </summary>
    public void RemoveVelocityIncreaseSpeed() {
        RemoveComponent(ConfigComponentsLookup.VelocityIncreaseSpeed);
    }
}
