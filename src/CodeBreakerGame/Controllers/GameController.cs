/*
 * Posting to Index starts a game by redirecting to Guess with a fresh code as the route id, and
 * each posted guess is marked against that id.
 */
using Microsoft.AspNetCore.Mvc;

namespace CodeBreakerGame.Controllers
{
    public class GameController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }

        [HttpPost]
        [ActionName("Index")]
        public IActionResult Start()
        {
            return RedirectToAction("Guess", new { id = CodeMaker.NewCode() });
        }

        public IActionResult Guess(string id)
        {
            return View();
        }

        [HttpPost]
        public IActionResult Guess(string id, string guess)
        {
            // The cast makes the mark the view's model, since a bare string would be taken as a
            // view name.
            return View((object)new CodeMaker(id).Mark(guess));
        }
    }
}
