using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using JALNEDOR.Microsoft.Domain.Entities;

namespace JALNEDOR.Microsoft.Application.Common.Repositories
{
    public interface IRepository<TEntity>
        where TEntity : Entity
    {
        Task<TEntity> AddAsync(TEntity entity);
        Task AddRangeAsync(IReadOnlyCollection<TEntity> entity);

        Task<bool> UpdateAsync(TEntity entity);

        Task<bool> DeleteAsync(Guid id);
        Task<bool> DeleteAsync(TEntity entity);

        Task<TEntity> GetByIdAsync(Guid id);
        Task<bool> ExistsAsync(Guid id);

        Task<IReadOnlyCollection<TEntity>> GetWhereAndIncludeAsync<TProperty>(
            Expression<Func<TEntity, bool>> where,
            Expression<Func<TEntity, TProperty>> include);

        Task<IReadOnlyCollection<TEntity>> GetWhereAsync(Expression<Func<TEntity, bool>> where);
        Task<IReadOnlyCollection<TEntity>> GetAll();

        Task<bool> UpdateBatchAsync(IReadOnlyCollection<TEntity> entities);
        Task<IReadOnlyCollection<TEntity>> GetByIdBulkAsync(Guid[] ids);
    }
}
