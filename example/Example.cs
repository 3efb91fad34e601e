/*
 * Registers entities 1 and 2 with the shared manager, removes entity 2, then prints whether each
 * ID still resolves.
 */
#:project ../src
EntityManager manager = EntityManager.Instance();
BaseGameEntity other = new BaseGameEntity(2);
manager.RegisterEntity(new BaseGameEntity(1));
manager.RegisterEntity(other);
manager.RemoveEntity(other);
Console.WriteLine("Found entity " + manager.GetEntityFromID(1).ID());
Console.WriteLine("Entity 2 after removal: " + (manager.GetEntityFromID(2) == null ? "gone" : "still there"));
