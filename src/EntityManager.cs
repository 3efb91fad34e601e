/*
 * Keeps game entities keyed by their ID() value in one lazily created shared manager, supporting
 * register, lookup by ID and removal by reference.
 */
using System.Collections.Generic;
using UnityEngine;

public class EntityManager
{
    private static EntityManager instance;
    private Dictionary<int, BaseGameEntity> m_EntityMap = new Dictionary<int, BaseGameEntity>();

    public EntityManager()
    {

    }
    /// <summary>
    /// Walks every entry rather than indexing; returns null when no ID matches.
    /// </summary>
    public BaseGameEntity GetEntityFromID(int ID)
    {
        foreach (KeyValuePair<int, BaseGameEntity> kvp in m_EntityMap)
        {
            if(kvp.Key == ID)
            {
                return kvp.Value;
            }
        }
        return null;
    }
    public void RemoveEntity(BaseGameEntity pEntity)
    {
        foreach (KeyValuePair<int, BaseGameEntity> kvp in m_EntityMap)
        {
            if(kvp.Value == pEntity)
            {
                // Leaving the loop right after Remove is required, since enumerating a dictionary
                // changed mid-loop throws.
                m_EntityMap.Remove(kvp.Key);
                break;
            }
        }
    }
    public void RegisterEntity(BaseGameEntity NewEntity)
    {
        // Add throws ArgumentException if that ID is already registered.
        m_EntityMap.Add(NewEntity.ID(),NewEntity);
    }


    /// <summary>
    /// Creates the manager on first call, then returns that same object.
    /// </summary>
    public static EntityManager Instance()
    {
        if (instance == null)
        {
            instance = new EntityManager();
        }
        return instance;
    }

}
