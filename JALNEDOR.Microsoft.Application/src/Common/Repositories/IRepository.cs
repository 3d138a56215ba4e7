using System.Linq.Expressions;
using JALNEDOR.Microsoft.Domain.Entities;

namespace JALNEDOR.Microsoft.Application.Common.Repositories;

/// <summary>
/// Every entity is addressed by a Guid primary key, as in DeleteAsync, GetByIdAsync and
/// ExistsAsync.
/// </summary>
public interface IRepository<TEntity> where TEntity : Entity
{
    /// <summary>
    /// Add entity in database
    /// </summary>
    /// <returns> Saved entity </returns>
    Task<TEntity> AddAsync(TEntity entity);
    
    /// <summary>
    /// Add entity in database
    /// </summary>
    Task AddRangeAsync(IReadOnlyCollection<TEntity> entity);

    /// <summary>
    /// Update Entity by Tuple's
    /// </summary>
    Task<bool> UpdateAsync(TEntity entity);

    /// <summary>
    /// Delete entity by primary key
    /// </summary>
    Task<bool> DeleteAsync(Guid id);

    /// <summary>
    /// Delete entity 
    /// </summary>
    Task<bool> DeleteAsync(TEntity entity);

    /// <summary>
    /// select entity by primary key
    /// </summary>
    Task<TEntity?> GetByIdAsync(Guid id);
    
    Task<bool> ExistsAsync(Guid id);

    /// <summary>
    /// The include expression selects one member of TEntity, and TProperty is inferred from it.
    /// </summary>
    Task<IReadOnlyCollection<TEntity>> GetWhereAndIncludeAsync<TProperty>(Expression<Func<TEntity, bool>> where, 
        Expression<Func<TEntity, TProperty>> include);

    Task<IReadOnlyCollection<TEntity>> GetWhereAsync(Expression<Func<TEntity, bool>> where);

    Task<IReadOnlyCollection<TEntity>> GetAll();

    Task<bool> UpdateBatchAsync(IReadOnlyCollection<TEntity> entities);

    /// <summary>
    /// All requested ids come back in one read-only collection rather than one call per id.
    /// </summary>
    Task<IReadOnlyCollection<TEntity>> GetByIdBulkAsync(Guid[] ids);
}
