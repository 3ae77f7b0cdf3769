/*
 * Manages social media entries through MVC actions for listing, adding, editing and deactivating,
 * all sharing one GenericRepository field. Edit and removal actions look the stored record up by
 * id, change fields on that entity, then save it with TUpdate and redirect back to Index.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using WebApplication1.Models.Entity;
using WebApplication1.Repositories;

namespace WebApplication1.Controllers
{
    public class SosyalMedyaController : Controller
    {
        GenericRepository<sosyalMedya> repo = new GenericRepository<sosyalMedya>();

        public ActionResult Index()
        {
            List<sosyalMedya> DegerlerListesi = repo.List();
            return View(DegerlerListesi);
        }
        [HttpGet]
        public ActionResult Ekle()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Ekle(sosyalMedya p)
        {
            repo.TAdd(p);
            return RedirectToAction("Index");
        }
        [HttpGet]
        public ActionResult SayfaGetir(int Id)
        {
            var Degerbul = repo.Find(x=>x.id== Id);
            return View(Degerbul);
        }
        [HttpPost]
        public ActionResult SayfaGetir(sosyalMedya p)
        {
            var Degerbul = repo.Find(x => x.id == p.id);
            Degerbul.ad = p.ad;
            // Saving an edit always sets durum to true, so editing an entry that Sil had set to
            // false makes it active again.
            Degerbul.durum = true;
            Degerbul.link = p.link;
            Degerbul.icon = p.icon;
            repo.TUpdate(Degerbul);
            return RedirectToAction("Index");
        }
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Sil(int Id)
        {
            var Degerbul = repo.Find(x => x.id == Id);
            // Removal is soft: the row is kept and only durum is set to false.
            Degerbul.durum = false;
            repo.TUpdate(Degerbul);
            return RedirectToAction("Index");
        }
    }
}
