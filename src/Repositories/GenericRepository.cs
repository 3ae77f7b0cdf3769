/*
 * Each repository owns one context and offers list, lookup, add, update and delete for entity type
 * T.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WebApplication1.Models.Entity;

namespace WebApplication1.Repositories
{
    public class GenericRepository<T> where T : class
    {
        Context db = new Context();

        public List<T> List() => db.Set<T>().ToList();
        public T Find(Expression<Func<T, bool>> where) => db.Set<T>().FirstOrDefault(where);
        public void TAdd(T p) { db.Add(p); db.SaveChanges(); }
        /// <summary>
        /// Saves only what db already tracks, so edits to p persist only if p was loaded or added
        /// through this repository.
        /// </summary>
        public void TUpdate(T p) => db.SaveChanges();
        public void TDelete(T p) { db.Remove(p); db.SaveChanges(); }
    }
}
