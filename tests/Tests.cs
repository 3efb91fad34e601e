/*
 * Checks the entity manager with xunit facts: registered entities resolve by ID to the same
 * object, unknown IDs give null, and removal leaves other entities in place.
 */
#:package xunit.v3.mtp-off@4.0.3
#:project ../src
using Xunit;

public class EntityManagerTests
{
    [Fact]
    public void RegisteredEntitiesAreFoundByIDAndTakenIDThrows()
    {
        EntityManager manager = new EntityManager();
        BaseGameEntity first = new BaseGameEntity(1);
        BaseGameEntity second = new BaseGameEntity(2);
        manager.RegisterEntity(first);
        manager.RegisterEntity(second);
        Assert.Same(first, manager.GetEntityFromID(1));
        Assert.Same(second, manager.GetEntityFromID(2));
        Assert.Null(manager.GetEntityFromID(3));
        // Registering a second entity with ID 1 must throw ArgumentException and leave the first
        // entity registered.
        Assert.Throws<ArgumentException>(() => manager.RegisterEntity(new BaseGameEntity(1)));
        Assert.Same(first, manager.GetEntityFromID(1));
    }

    [Fact]
    public void RemovedEntityIsGoneAndOthersStay()
    {
        EntityManager manager = new EntityManager();
        BaseGameEntity first = new BaseGameEntity(1);
        BaseGameEntity second = new BaseGameEntity(2);
        manager.RegisterEntity(first);
        manager.RegisterEntity(second);
        // Removing a different object that only shares ID 2 must not remove the registered second
        // entity.
        manager.RemoveEntity(new BaseGameEntity(2));
        manager.RemoveEntity(first);
        Assert.Null(manager.GetEntityFromID(1));
        Assert.Same(second, manager.GetEntityFromID(2));
    }

    [Fact]
    public void InstanceIsOneSharedManager()
    {
        BaseGameEntity entity = new BaseGameEntity(1);
        // Separate Instance() calls must reach the same registrations.
        EntityManager.Instance().RegisterEntity(entity);
        Assert.Same(entity, EntityManager.Instance().GetEntityFromID(1));
    }
}
