/*
 * Manages skill records through list, create, edit and delete actions that share one
 * GenericRepository field. Create saves the posted object as it arrives. Edit reloads the stored
 * record by id and copies over only yetenek and oran before TUpdate.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using WebApplication1.Models.Entity;
using WebApplication1.Repositories;

namespace WebApplication1.Controllers
{
    public class YetenekController : Controller
    {
        GenericRepository<yetenekler> repo = new GenericRepository<yetenekler>();
        // GET: Yetenek
        public ActionResult Index()
        {
            var DegerListesi = repo.List();
            return View(DegerListesi);
        }
        [HttpGet]
        public ActionResult YeniYetenek()
        {
            return View();
        }
        [HttpPost]
        public ActionResult YeniYetenek(yetenekler p)
        {
            repo.TAdd(p);
            return RedirectToAction("Index");
        }
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult YetenekSil(int Id)
        {
            var DegerBul = repo.Find(x => x.id == Id);
            // Unlike Sil in SosyalMedyaController, which only sets a flag, this removes the record
            // with TDelete.
            repo.TDelete(DegerBul);
            return RedirectToAction("Index");
        }
        [HttpGet]
        public ActionResult YetenekDüzenle(int Id)
        {
            // The found record goes to the edit view so the form opens with its current values.
            var DeğerBul = repo.Find(x => x.id == Id);
            return View(DeğerBul);
        }
        [HttpPost]
        public ActionResult YetenekDüzenle(yetenekler t)
        {
            var DeğerBul = repo.Find(x => x.id == t.id);
            DeğerBul.yetenek = t.yetenek;
            DeğerBul.oran = t.oran;
            repo.TUpdate(DeğerBul);
            return RedirectToAction("Index");
        }
    }
}
