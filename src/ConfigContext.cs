/// <summary>
/// Keeps game settings as single-instance components in an Entitas context, one component kind per
/// setting such as mid-air gravity, jump tuning, chunk distances, respawn delay, player radius and
/// a colour table. Every setting uses the same five members: an entity property finds the one
/// entity carrying that component through a cached group, and a component property and a has flag
/// read through that entity. Set creates a fresh entity and throws if one already exists, Replace
/// updates the value in place or falls back to Set, and Remove destroys the carrying entity.
/// Callers must check the has flag before reading a component or removing it, because both
/// dereference an entity property that is null when the setting is absent.
/// </summary>
public sealed class ConfigContext : Entitas.Context<ConfigEntity> {

    /// <summary>
    /// GetGroup hands back the same cached group for a matcher on every call, so this lookup stays
    /// cheap when read each frame. GetSingleEntity yields null when no entity matches and throws
    /// when more than one does, which is why Set refuses to create a second holder.
    /// </summary>
    public ConfigEntity additionalMidAirGravityEntity { get { return GetGroup(ConfigMatcher.AdditionalMidAirGravity).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the entity property with no null check, so reading this while
    /// hasAdditionalMidAirGravity is false throws NullReferenceException instead of returning null.
    /// </summary>
    public AdditionalMidAirGravityComponent additionalMidAirGravity { get { return additionalMidAirGravityEntity.additionalMidAirGravity; } }
    /// <summary>
    /// True exactly when one entity carries the component; this is the guard to test before the
    /// component property above or RemoveAdditionalMidAirGravity.
    /// </summary>
    public bool hasAdditionalMidAirGravity { get { return additionalMidAirGravityEntity != null; } }

    /// <summary>
    /// Creates the setting for the first time and returns the new entity, so a caller can attach
    /// further components to that same entity.
    /// </summary>
    public ConfigEntity SetAdditionalMidAirGravity(float newValue) {
        // Refusing a second holder keeps the group at one member; with two, every later
        // GetSingleEntity call for this setting would throw, including the has flag.
        if (hasAdditionalMidAirGravity) {
            throw new Entitas.EntitasException("Could not set AdditionalMidAirGravity!\n" + this + " already has an entity with AdditionalMidAirGravityComponent!",
                "You should check if the context already has a additionalMidAirGravityEntity before setting it or use context.ReplaceAdditionalMidAirGravity().");
        }
        // The new entity receives only this component here, so unless a caller adds more to the
        // returned entity, destroying it later removes nothing else.
        var entity = CreateEntity();
        entity.AddAdditionalMidAirGravity(newValue);
        return entity;
    }

    /// <summary>
    /// Works whether or not the setting exists. Example: on an empty context the first call with 12
    /// goes through SetAdditionalMidAirGravity and creates one entity; a second call with 9.8 finds
    /// that entity and replaces its value, so the context still holds one entity for this setting.
    /// </summary>
    public void ReplaceAdditionalMidAirGravity(float newValue) {
        var entity = additionalMidAirGravityEntity;
        if (entity == null) {
            // The has check inside Set passes on this path, because entity was just found to be
            // null.
            entity = SetAdditionalMidAirGravity(newValue);
        } else {
            // Updating the existing entity rather than destroying and recreating it keeps the same
            // entity object for anyone holding a reference to it.
            entity.ReplaceAdditionalMidAirGravity(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole entity, not only the component, so any other component added to the
    /// entity returned by Set goes with it; throws NullReferenceException when the setting is
    /// absent.
    /// </summary>
    public void RemoveAdditionalMidAirGravity() {
        additionalMidAirGravityEntity.Destroy();
    }

    /// <summary>
    /// Same single-holder lookup keyed by the ChunkCreationDistance matcher; each setting has its
    /// own group, so two settings share an entity only when a caller adds both to one entity.
    /// </summary>
    public ConfigEntity chunkCreationDistanceEntity { get { return GetGroup(ConfigMatcher.ChunkCreationDistance).GetSingleEntity(); } }
    public ChunkCreationDistanceComponent chunkCreationDistance { get { return chunkCreationDistanceEntity.chunkCreationDistance; } }
    public bool hasChunkCreationDistance { get { return chunkCreationDistanceEntity != null; } }

    /// <summary>
    /// Accepts any float; this method applies no range check of its own, so zero or negative
    /// distances pass straight to AddChunkCreationDistance.
    /// </summary>
    public ConfigEntity SetChunkCreationDistance(float newValue) {
        if (hasChunkCreationDistance) {
            throw new Entitas.EntitasException("Could not set ChunkCreationDistance!\n" + this + " already has an entity with ChunkCreationDistanceComponent!",
                "You should check if the context already has a chunkCreationDistanceEntity before setting it or use context.ReplaceChunkCreationDistance().");
        }
        var entity = CreateEntity();
        entity.AddChunkCreationDistance(newValue);
        return entity;
    }

    /// <summary>
    /// Use this instead of SetChunkCreationDistance whenever the setting might already exist, since
    /// Set throws EntitasException in that case while this never does for that reason.
    /// </summary>
    public void ReplaceChunkCreationDistance(float newValue) {
        var entity = chunkCreationDistanceEntity;
        if (entity == null) {
            entity = SetChunkCreationDistance(newValue);
        } else {
            entity.ReplaceChunkCreationDistance(newValue);
        }
    }

    /// <summary>
    /// Precondition: hasChunkCreationDistance must be true, otherwise the entity property is null
    /// and Destroy is called on nothing.
    /// </summary>
    public void RemoveChunkCreationDistance() {
        chunkCreationDistanceEntity.Destroy();
    }

    /// <summary>
    /// Looks up the holder of the ChunkDefinitions component; the value type here is
    /// ChunkDefinitions rather than a number or vector.
    /// </summary>
    public ConfigEntity chunkDefinitionsEntity { get { return GetGroup(ConfigMatcher.ChunkDefinitions).GetSingleEntity(); } }
    public ChunkDefinitionsComponent chunkDefinitions { get { return chunkDefinitionsEntity.chunkDefinitions; } }
    public bool hasChunkDefinitions { get { return chunkDefinitionsEntity != null; } }

    /// <summary>
    /// Passes the ChunkDefinitions value straight to AddChunkDefinitions; this method does not test
    /// it for null.
    /// </summary>
    public ConfigEntity SetChunkDefinitions(ChunkDefinitions newValue) {
        if (hasChunkDefinitions) {
            // The exception's second argument is the hint shown with the message, pointing at
            // ReplaceChunkDefinitions as the call that does not throw when the setting exists.
            throw new Entitas.EntitasException("Could not set ChunkDefinitions!\n" + this + " already has an entity with ChunkDefinitionsComponent!",
                "You should check if the context already has a chunkDefinitionsEntity before setting it or use context.ReplaceChunkDefinitions().");
        }
        var entity = CreateEntity();
        entity.AddChunkDefinitions(newValue);
        return entity;
    }

    /// <summary>
    /// Replacing keeps one holder entity for the definitions, so readers of chunkDefinitions see
    /// the new value on their next access.
    /// </summary>
    public void ReplaceChunkDefinitions(ChunkDefinitions newValue) {
        var entity = chunkDefinitionsEntity;
        if (entity == null) {
            entity = SetChunkDefinitions(newValue);
        } else {
            entity.ReplaceChunkDefinitions(newValue);
        }
    }

    /// <summary>
    /// Destroying the holder makes hasChunkDefinitions false and chunkDefinitions throw until the
    /// setting is set again.
    /// </summary>
    public void RemoveChunkDefinitions() {
        chunkDefinitionsEntity.Destroy();
    }

    /// <summary>
    /// Stored on its own entity and group, independent of chunkCreationDistance; nothing in this
    /// context relates the two values or checks their order.
    /// </summary>
    public ConfigEntity chunkDestructionDistanceEntity { get { return GetGroup(ConfigMatcher.ChunkDestructionDistance).GetSingleEntity(); } }
    public ChunkDestructionDistanceComponent chunkDestructionDistance { get { return chunkDestructionDistanceEntity.chunkDestructionDistance; } }
    public bool hasChunkDestructionDistance { get { return chunkDestructionDistanceEntity != null; } }

    /// <summary>
    /// Fails with EntitasException on a second call; a reload of settings must go through
    /// ReplaceChunkDestructionDistance instead.
    /// </summary>
    public ConfigEntity SetChunkDestructionDistance(float newValue) {
        if (hasChunkDestructionDistance) {
            throw new Entitas.EntitasException("Could not set ChunkDestructionDistance!\n" + this + " already has an entity with ChunkDestructionDistanceComponent!",
                "You should check if the context already has a chunkDestructionDistanceEntity before setting it or use context.ReplaceChunkDestructionDistance().");
        }
        var entity = CreateEntity();
        entity.AddChunkDestructionDistance(newValue);
        return entity;
    }

    public void ReplaceChunkDestructionDistance(float newValue) {
        var entity = chunkDestructionDistanceEntity;
        if (entity == null) {
            entity = SetChunkDestructionDistance(newValue);
        } else {
            entity.ReplaceChunkDestructionDistance(newValue);
        }
    }

    /// <summary>
    /// Same precondition as every Remove method here: the has flag must be true first.
    /// </summary>
    public void RemoveChunkDestructionDistance() {
        chunkDestructionDistanceEntity.Destroy();
    }

    /// <summary>
    /// Single holder of the DeathHeight component, found the same way as the other settings.
    /// </summary>
    public ConfigEntity deathHeightEntity { get { return GetGroup(ConfigMatcher.DeathHeight).GetSingleEntity(); } }
    /// <summary>
    /// Returns the DeathHeightComponent object that holds the value, not the float itself.
    /// </summary>
    public DeathHeightComponent deathHeight { get { return deathHeightEntity.deathHeight; } }
    public bool hasDeathHeight { get { return deathHeightEntity != null; } }

    /// <summary>
    /// No check of the float is made here; the value goes to AddDeathHeight as given.
    /// </summary>
    public ConfigEntity SetDeathHeight(float newValue) {
        if (hasDeathHeight) {
            throw new Entitas.EntitasException("Could not set DeathHeight!\n" + this + " already has an entity with DeathHeightComponent!",
                "You should check if the context already has a deathHeightEntity before setting it or use context.ReplaceDeathHeight().");
        }
        var entity = CreateEntity();
        entity.AddDeathHeight(newValue);
        return entity;
    }

    public void ReplaceDeathHeight(float newValue) {
        var entity = deathHeightEntity;
        if (entity == null) {
            entity = SetDeathHeight(newValue);
        } else {
            entity.ReplaceDeathHeight(newValue);
        }
    }

    public void RemoveDeathHeight() {
        deathHeightEntity.Destroy();
    }

    /// <summary>
    /// Holder of JumpAcceleration, the first of the settings that carry a UnityEngine.Vector2.
    /// </summary>
    public ConfigEntity jumpAccelerationEntity { get { return GetGroup(ConfigMatcher.JumpAcceleration).GetSingleEntity(); } }
    public JumpAccelerationComponent jumpAcceleration { get { return jumpAccelerationEntity.jumpAcceleration; } }
    public bool hasJumpAcceleration { get { return jumpAccelerationEntity != null; } }

    /// <summary>
    /// UnityEngine.Vector2 is a struct, so the caller's value arrives as a copy and later changes
    /// to the caller's variable do not reach this call.
    /// </summary>
    public ConfigEntity SetJumpAcceleration(UnityEngine.Vector2 newValue) {
        if (hasJumpAcceleration) {
            throw new Entitas.EntitasException("Could not set JumpAcceleration!\n" + this + " already has an entity with JumpAccelerationComponent!",
                "You should check if the context already has a jumpAccelerationEntity before setting it or use context.ReplaceJumpAcceleration().");
        }
        var entity = CreateEntity();
        entity.AddJumpAcceleration(newValue);
        return entity;
    }

    /// <summary>
    /// Both components of the vector are replaced together; there is no way here to update only x
    /// or only y.
    /// </summary>
    public void ReplaceJumpAcceleration(UnityEngine.Vector2 newValue) {
        var entity = jumpAccelerationEntity;
        if (entity == null) {
            entity = SetJumpAcceleration(newValue);
        } else {
            entity.ReplaceJumpAcceleration(newValue);
        }
    }

    public void RemoveJumpAcceleration() {
        jumpAccelerationEntity.Destroy();
    }

    /// <summary>
    /// Holder of JumpEndOnStuckTimeout, a single float setting.
    /// </summary>
    public ConfigEntity jumpEndOnStuckTimeoutEntity { get { return GetGroup(ConfigMatcher.JumpEndOnStuckTimeout).GetSingleEntity(); } }
    public JumpEndOnStuckTimeoutComponent jumpEndOnStuckTimeout { get { return jumpEndOnStuckTimeoutEntity.jumpEndOnStuckTimeout; } }
    public bool hasJumpEndOnStuckTimeout { get { return jumpEndOnStuckTimeoutEntity != null; } }

    /// <summary>
    /// Throws when a holder already exists, the same as the other Set methods; the check runs
    /// before any entity is created, so a failed call leaves the context unchanged.
    /// </summary>
    public ConfigEntity SetJumpEndOnStuckTimeout(float newValue) {
        if (hasJumpEndOnStuckTimeout) {
            throw new Entitas.EntitasException("Could not set JumpEndOnStuckTimeout!\n" + this + " already has an entity with JumpEndOnStuckTimeoutComponent!",
                "You should check if the context already has a jumpEndOnStuckTimeoutEntity before setting it or use context.ReplaceJumpEndOnStuckTimeout().");
        }
        var entity = CreateEntity();
        entity.AddJumpEndOnStuckTimeout(newValue);
        return entity;
    }

    /// <summary>
    /// Example: calling this twice with 0.5 and then 0.3 leaves one holder whose value is 0.3.
    /// </summary>
    public void ReplaceJumpEndOnStuckTimeout(float newValue) {
        var entity = jumpEndOnStuckTimeoutEntity;
        if (entity == null) {
            entity = SetJumpEndOnStuckTimeout(newValue);
        } else {
            entity.ReplaceJumpEndOnStuckTimeout(newValue);
        }
    }

    public void RemoveJumpEndOnStuckTimeout() {
        jumpEndOnStuckTimeoutEntity.Destroy();
    }

    /// <summary>
    /// Holder of JumpImpulse, another Vector2 setting kept apart from JumpAcceleration on its own
    /// entity.
    /// </summary>
    public ConfigEntity jumpImpulseEntity { get { return GetGroup(ConfigMatcher.JumpImpulse).GetSingleEntity(); } }
    public JumpImpulseComponent jumpImpulse { get { return jumpImpulseEntity.jumpImpulse; } }
    public bool hasJumpImpulse { get { return jumpImpulseEntity != null; } }

    public ConfigEntity SetJumpImpulse(UnityEngine.Vector2 newValue) {
        if (hasJumpImpulse) {
            throw new Entitas.EntitasException("Could not set JumpImpulse!\n" + this + " already has an entity with JumpImpulseComponent!",
                "You should check if the context already has a jumpImpulseEntity before setting it or use context.ReplaceJumpImpulse().");
        }
        var entity = CreateEntity();
        entity.AddJumpImpulse(newValue);
        return entity;
    }

    /// <summary>
    /// Replace path for JumpImpulse: in place when a holder exists, through SetJumpImpulse
    /// otherwise.
    /// </summary>
    public void ReplaceJumpImpulse(UnityEngine.Vector2 newValue) {
        var entity = jumpImpulseEntity;
        if (entity == null) {
            entity = SetJumpImpulse(newValue);
        } else {
            entity.ReplaceJumpImpulse(newValue);
        }
    }

    public void RemoveJumpImpulse() {
        jumpImpulseEntity.Destroy();
    }

    /// <summary>
    /// Holder of JumpMaxVelocity, a Vector2 setting with its own group.
    /// </summary>
    public ConfigEntity jumpMaxVelocityEntity { get { return GetGroup(ConfigMatcher.JumpMaxVelocity).GetSingleEntity(); } }
    public JumpMaxVelocityComponent jumpMaxVelocity { get { return jumpMaxVelocityEntity.jumpMaxVelocity; } }
    public bool hasJumpMaxVelocity { get { return jumpMaxVelocityEntity != null; } }

    public ConfigEntity SetJumpMaxVelocity(UnityEngine.Vector2 newValue) {
        if (hasJumpMaxVelocity) {
            throw new Entitas.EntitasException("Could not set JumpMaxVelocity!\n" + this + " already has an entity with JumpMaxVelocityComponent!",
                "You should check if the context already has a jumpMaxVelocityEntity before setting it or use context.ReplaceJumpMaxVelocity().");
        }
        var entity = CreateEntity();
        entity.AddJumpMaxVelocity(newValue);
        return entity;
    }

    /// <summary>
    /// Either branch leaves exactly one holder, provided the context held at most one before the
    /// call.
    /// </summary>
    public void ReplaceJumpMaxVelocity(UnityEngine.Vector2 newValue) {
        var entity = jumpMaxVelocityEntity;
        if (entity == null) {
            entity = SetJumpMaxVelocity(newValue);
        } else {
            entity.ReplaceJumpMaxVelocity(newValue);
        }
    }

    public void RemoveJumpMaxVelocity() {
        jumpMaxVelocityEntity.Destroy();
    }

    /// <summary>
    /// Holder of MaxJumpCount, one of the integer settings.
    /// </summary>
    public ConfigEntity maxJumpCountEntity { get { return GetGroup(ConfigMatcher.MaxJumpCount).GetSingleEntity(); } }
    public MaxJumpCountComponent maxJumpCount { get { return maxJumpCountEntity.maxJumpCount; } }
    public bool hasMaxJumpCount { get { return maxJumpCountEntity != null; } }

    /// <summary>
    /// Takes an int with no bounds applied here, so zero or negative counts reach AddMaxJumpCount
    /// unchanged.
    /// </summary>
    public ConfigEntity SetMaxJumpCount(int newValue) {
        if (hasMaxJumpCount) {
            throw new Entitas.EntitasException("Could not set MaxJumpCount!\n" + this + " already has an entity with MaxJumpCountComponent!",
                "You should check if the context already has a maxJumpCountEntity before setting it or use context.ReplaceMaxJumpCount().");
        }
        var entity = CreateEntity();
        entity.AddMaxJumpCount(newValue);
        return entity;
    }

    public void ReplaceMaxJumpCount(int newValue) {
        var entity = maxJumpCountEntity;
        if (entity == null) {
            entity = SetMaxJumpCount(newValue);
        } else {
            entity.ReplaceMaxJumpCount(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder; hasMaxJumpCount reads false afterwards.
    /// </summary>
    public void RemoveMaxJumpCount() {
        maxJumpCountEntity.Destroy();
    }

    /// <summary>
    /// Holder of MaxJumpTime, a float setting.
    /// </summary>
    public ConfigEntity maxJumpTimeEntity { get { return GetGroup(ConfigMatcher.MaxJumpTime).GetSingleEntity(); } }
    public MaxJumpTimeComponent maxJumpTime { get { return maxJumpTimeEntity.maxJumpTime; } }
    public bool hasMaxJumpTime { get { return maxJumpTimeEntity != null; } }

    public ConfigEntity SetMaxJumpTime(float newValue) {
        if (hasMaxJumpTime) {
            throw new Entitas.EntitasException("Could not set MaxJumpTime!\n" + this + " already has an entity with MaxJumpTimeComponent!",
                "You should check if the context already has a maxJumpTimeEntity before setting it or use context.ReplaceMaxJumpTime().");
        }
        var entity = CreateEntity();
        entity.AddMaxJumpTime(newValue);
        return entity;
    }

    /// <summary>
    /// Replace path for MaxJumpTime, with no range check on the float.
    /// </summary>
    public void ReplaceMaxJumpTime(float newValue) {
        var entity = maxJumpTimeEntity;
        if (entity == null) {
            entity = SetMaxJumpTime(newValue);
        } else {
            entity.ReplaceMaxJumpTime(newValue);
        }
    }

    public void RemoveMaxJumpTime() {
        maxJumpTimeEntity.Destroy();
    }

    /// <summary>
    /// Holder of PlayerRespawnDelay, a float setting.
    /// </summary>
    public ConfigEntity playerRespawnDelayEntity { get { return GetGroup(ConfigMatcher.PlayerRespawnDelay).GetSingleEntity(); } }
    public PlayerRespawnDelayComponent playerRespawnDelay { get { return playerRespawnDelayEntity.playerRespawnDelay; } }
    public bool hasPlayerRespawnDelay { get { return playerRespawnDelayEntity != null; } }

    /// <summary>
    /// Creates the holder on first use; a second call throws EntitasException rather than
    /// overwriting.
    /// </summary>
    public ConfigEntity SetPlayerRespawnDelay(float newValue) {
        if (hasPlayerRespawnDelay) {
            throw new Entitas.EntitasException("Could not set PlayerRespawnDelay!\n" + this + " already has an entity with PlayerRespawnDelayComponent!",
                "You should check if the context already has a playerRespawnDelayEntity before setting it or use context.ReplacePlayerRespawnDelay().");
        }
        var entity = CreateEntity();
        entity.AddPlayerRespawnDelay(newValue);
        return entity;
    }

    public void ReplacePlayerRespawnDelay(float newValue) {
        var entity = playerRespawnDelayEntity;
        if (entity == null) {
            entity = SetPlayerRespawnDelay(newValue);
        } else {
            entity.ReplacePlayerRespawnDelay(newValue);
        }
    }

    /// <summary>
    /// Requires hasPlayerRespawnDelay to be true first.
    /// </summary>
    public void RemovePlayerRespawnDelay() {
        playerRespawnDelayEntity.Destroy();
    }

    /// <summary>
    /// Holder of PlayerSphereRadius, a float setting.
    /// </summary>
    public ConfigEntity playerSphereRadiusEntity { get { return GetGroup(ConfigMatcher.PlayerSphereRadius).GetSingleEntity(); } }
    public PlayerSphereRadiusComponent playerSphereRadius { get { return playerSphereRadiusEntity.playerSphereRadius; } }
    public bool hasPlayerSphereRadius { get { return playerSphereRadiusEntity != null; } }

    public ConfigEntity SetPlayerSphereRadius(float newValue) {
        if (hasPlayerSphereRadius) {
            throw new Entitas.EntitasException("Could not set PlayerSphereRadius!\n" + this + " already has an entity with PlayerSphereRadiusComponent!",
                "You should check if the context already has a playerSphereRadiusEntity before setting it or use context.ReplacePlayerSphereRadius().");
        }
        var entity = CreateEntity();
        entity.AddPlayerSphereRadius(newValue);
        return entity;
    }

    /// <summary>
    /// Replace path for PlayerSphereRadius; a holder created earlier through Set is reused.
    /// </summary>
    public void ReplacePlayerSphereRadius(float newValue) {
        var entity = playerSphereRadiusEntity;
        if (entity == null) {
            entity = SetPlayerSphereRadius(newValue);
        } else {
            entity.ReplacePlayerSphereRadius(newValue);
        }
    }

    public void RemovePlayerSphereRadius() {
        playerSphereRadiusEntity.Destroy();
    }

    /// <summary>
    /// Holder of StandardAcceleration, a Vector2 setting separate from JumpAcceleration.
    /// </summary>
    public ConfigEntity standardAccelerationEntity { get { return GetGroup(ConfigMatcher.StandardAcceleration).GetSingleEntity(); } }
    public StandardAccelerationComponent standardAcceleration { get { return standardAccelerationEntity.standardAcceleration; } }
    public bool hasStandardAcceleration { get { return standardAccelerationEntity != null; } }

    public ConfigEntity SetStandardAcceleration(UnityEngine.Vector2 newValue) {
        if (hasStandardAcceleration) {
            throw new Entitas.EntitasException("Could not set StandardAcceleration!\n" + this + " already has an entity with StandardAccelerationComponent!",
                "You should check if the context already has a standardAccelerationEntity before setting it or use context.ReplaceStandardAcceleration().");
        }
        var entity = CreateEntity();
        entity.AddStandardAcceleration(newValue);
        return entity;
    }

    public void ReplaceStandardAcceleration(UnityEngine.Vector2 newValue) {
        var entity = standardAccelerationEntity;
        if (entity == null) {
            entity = SetStandardAcceleration(newValue);
        } else {
            entity.ReplaceStandardAcceleration(newValue);
        }
    }

    public void RemoveStandardAcceleration() {
        standardAccelerationEntity.Destroy();
    }

    /// <summary>
    /// Holder of StandardMaxVelocity, a Vector2 setting separate from JumpMaxVelocity.
    /// </summary>
    public ConfigEntity standardMaxVelocityEntity { get { return GetGroup(ConfigMatcher.StandardMaxVelocity).GetSingleEntity(); } }
    public StandardMaxVelocityComponent standardMaxVelocity { get { return standardMaxVelocityEntity.standardMaxVelocity; } }
    public bool hasStandardMaxVelocity { get { return standardMaxVelocityEntity != null; } }

    public ConfigEntity SetStandardMaxVelocity(UnityEngine.Vector2 newValue) {
        if (hasStandardMaxVelocity) {
            throw new Entitas.EntitasException("Could not set StandardMaxVelocity!\n" + this + " already has an entity with StandardMaxVelocityComponent!",
                "You should check if the context already has a standardMaxVelocityEntity before setting it or use context.ReplaceStandardMaxVelocity().");
        }
        var entity = CreateEntity();
        entity.AddStandardMaxVelocity(newValue);
        return entity;
    }

    public void ReplaceStandardMaxVelocity(UnityEngine.Vector2 newValue) {
        var entity = standardMaxVelocityEntity;
        if (entity == null) {
            entity = SetStandardMaxVelocity(newValue);
        } else {
            entity.ReplaceStandardMaxVelocity(newValue);
        }
    }

    public void RemoveStandardMaxVelocity() {
        standardMaxVelocityEntity.Destroy();
    }

    /// <summary>
    /// Holder of StartPlayerPosition, stored as a UnityEngine.Vector2.
    /// </summary>
    public ConfigEntity startPlayerPositionEntity { get { return GetGroup(ConfigMatcher.StartPlayerPosition).GetSingleEntity(); } }
    public StartPlayerPositionComponent startPlayerPosition { get { return startPlayerPositionEntity.startPlayerPosition; } }
    public bool hasStartPlayerPosition { get { return startPlayerPositionEntity != null; } }

    public ConfigEntity SetStartPlayerPosition(UnityEngine.Vector2 newValue) {
        if (hasStartPlayerPosition) {
            throw new Entitas.EntitasException("Could not set StartPlayerPosition!\n" + this + " already has an entity with StartPlayerPositionComponent!",
                "You should check if the context already has a startPlayerPositionEntity before setting it or use context.ReplaceStartPlayerPosition().");
        }
        var entity = CreateEntity();
        entity.AddStartPlayerPosition(newValue);
        return entity;
    }

    /// <summary>
    /// Replace path for StartPlayerPosition; the vector is copied in by value as with the other
    /// Vector2 settings.
    /// </summary>
    public void ReplaceStartPlayerPosition(UnityEngine.Vector2 newValue) {
        var entity = startPlayerPositionEntity;
        if (entity == null) {
            entity = SetStartPlayerPosition(newValue);
        } else {
            entity.ReplaceStartPlayerPosition(newValue);
        }
    }

    public void RemoveStartPlayerPosition() {
        startPlayerPositionEntity.Destroy();
    }

    /// <summary>
    /// Holder of TypeColorTable, the only setting here whose value is a list.
    /// </summary>
    public ConfigEntity typeColorTableEntity { get { return GetGroup(ConfigMatcher.TypeColorTable).GetSingleEntity(); } }
    public TypeColorTableComponent typeColorTable { get { return typeColorTableEntity.typeColorTable; } }
    public bool hasTypeColorTable { get { return typeColorTableEntity != null; } }

    /// <summary>
    /// List is a reference type: the caller's list object, not a copy made here, is handed to
    /// AddTypeColorTable, and a null list is not rejected by this method.
    /// </summary>
    public ConfigEntity SetTypeColorTable(System.Collections.Generic.List<UnityEngine.Color> newValue) {
        if (hasTypeColorTable) {
            throw new Entitas.EntitasException("Could not set TypeColorTable!\n" + this + " already has an entity with TypeColorTableComponent!",
                "You should check if the context already has a typeColorTableEntity before setting it or use context.ReplaceTypeColorTable().");
        }
        var entity = CreateEntity();
        entity.AddTypeColorTable(newValue);
        return entity;
    }

    /// <summary>
    /// Passes the caller's list object on to ReplaceTypeColorTable without copying it.
    /// </summary>
    public void ReplaceTypeColorTable(System.Collections.Generic.List<UnityEngine.Color> newValue) {
        var entity = typeColorTableEntity;
        if (entity == null) {
            entity = SetTypeColorTable(newValue);
        } else {
            entity.ReplaceTypeColorTable(newValue);
        }
    }

    public void RemoveTypeColorTable() {
        typeColorTableEntity.Destroy();
    }

    /// <summary>
    /// Holder of TypeCount, an integer setting kept independent of the colour table; nothing here
    /// checks the count against the list length.
    /// </summary>
    public ConfigEntity typeCountEntity { get { return GetGroup(ConfigMatcher.TypeCount).GetSingleEntity(); } }
    public TypeCountComponent typeCount { get { return typeCountEntity.typeCount; } }
    public bool hasTypeCount { get { return typeCountEntity != null; } }

    /// <summary>
    /// Takes an int with no bounds check here.
    /// </summary>
    public ConfigEntity SetTypeCount(int newValue) {
        if (hasTypeCount) {
            throw new Entitas.EntitasException("Could not set TypeCount!\n" + this + " already has an entity with TypeCountComponent!",
                "You should check if the context already has a typeCountEntity before setting it or use context.ReplaceTypeCount().");
        }
        var entity = CreateEntity();
        entity.AddTypeCount(newValue);
        return entity;
    }

    /// <summary>
    /// Replace path for TypeCount, in place or through SetTypeCount.
    /// </summary>
    public void ReplaceTypeCount(int newValue) {
        var entity = typeCountEntity;
        if (entity == null) {
            entity = SetTypeCount(newValue);
        } else {
            entity.ReplaceTypeCount(newValue);
        }
    }

    public void RemoveTypeCount() {
        typeCountEntity.Destroy();
    }

    /// <summary>
    /// Holder of VelocityDecreaseSpeed, a float setting.
    /// </summary>
    public ConfigEntity velocityDecreaseSpeedEntity { get { return GetGroup(ConfigMatcher.VelocityDecreaseSpeed).GetSingleEntity(); } }
    public VelocityDecreaseSpeedComponent velocityDecreaseSpeed { get { return velocityDecreaseSpeedEntity.velocityDecreaseSpeed; } }
    public bool hasVelocityDecreaseSpeed { get { return velocityDecreaseSpeedEntity != null; } }

    public ConfigEntity SetVelocityDecreaseSpeed(float newValue) {
        if (hasVelocityDecreaseSpeed) {
            throw new Entitas.EntitasException("Could not set VelocityDecreaseSpeed!\n" + this + " already has an entity with VelocityDecreaseSpeedComponent!",
                "You should check if the context already has a velocityDecreaseSpeedEntity before setting it or use context.ReplaceVelocityDecreaseSpeed().");
        }
        var entity = CreateEntity();
        entity.AddVelocityDecreaseSpeed(newValue);
        return entity;
    }

    /// <summary>
    /// Replace path for VelocityDecreaseSpeed.
    /// </summary>
    public void ReplaceVelocityDecreaseSpeed(float newValue) {
        var entity = velocityDecreaseSpeedEntity;
        if (entity == null) {
            entity = SetVelocityDecreaseSpeed(newValue);
        } else {
            entity.ReplaceVelocityDecreaseSpeed(newValue);
        }
    }

    public void RemoveVelocityDecreaseSpeed() {
        velocityDecreaseSpeedEntity.Destroy();
    }

    /// <summary>
    /// Holder of VelocityIncreaseSpeed, a float setting separate from VelocityDecreaseSpeed.
    /// </summary>
    public ConfigEntity velocityIncreaseSpeedEntity { get { return GetGroup(ConfigMatcher.VelocityIncreaseSpeed).GetSingleEntity(); } }
    public VelocityIncreaseSpeedComponent velocityIncreaseSpeed { get { return velocityIncreaseSpeedEntity.velocityIncreaseSpeed; } }
    public bool hasVelocityIncreaseSpeed { get { return velocityIncreaseSpeedEntity != null; } }

    public ConfigEntity SetVelocityIncreaseSpeed(float newValue) {
        if (hasVelocityIncreaseSpeed) {
            throw new Entitas.EntitasException("Could not set VelocityIncreaseSpeed!\n" + this + " already has an entity with VelocityIncreaseSpeedComponent!",
                "You should check if the context already has a velocityIncreaseSpeedEntity before setting it or use context.ReplaceVelocityIncreaseSpeed().");
        }
        var entity = CreateEntity();
        entity.AddVelocityIncreaseSpeed(newValue);
        return entity;
    }

    /// <summary>
    /// Replace path for VelocityIncreaseSpeed; like every Replace here it never throws for an
    /// existing holder.
    /// </summary>
    public void ReplaceVelocityIncreaseSpeed(float newValue) {
        var entity = velocityIncreaseSpeedEntity;
        if (entity == null) {
            entity = SetVelocityIncreaseSpeed(newValue);
        } else {
            entity.ReplaceVelocityIncreaseSpeed(newValue);
        }
    }

    /// <summary>
    /// Last Remove method; like the others it destroys the whole holder entity and needs the has
    /// flag true first.
    /// </summary>
    public void RemoveVelocityIncreaseSpeed() {
        velocityIncreaseSpeedEntity.Destroy();
    }

    /// <summary>
    /// Sizes each entity's component array by ConfigComponentsLookup.TotalComponents, starts
    /// creation indices at 0, names the context Config with the component names and types used in
    /// error messages and debugging, and gives each entity a SafeAERC reference counter, which
    /// tracks owners by object and throws if the same owner retains an entity twice.
    /// </summary>
    public ConfigContext()
        : base(
            ConfigComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Config",
                ConfigComponentsLookup.componentNames,
                ConfigComponentsLookup.componentTypes
            ),
            entity => new Entitas.SafeAERC(entity)
        ) {
    }
}
