# Stand-in for IMDb's web server, which these machines can't reach: it answers the program's requests on 127.0.0.1 from catalogue.json beside it.
# The program reaches it through http_proxy=http://127.0.0.1:PORT, so a request's path is the whole URL (http://www.imdb.com/...).
# It serves the find page, the title page, the plot page and a blank cover, in the layout that the IMDb rules in settings.xml parse; anything else is 404.
# Use: python3 imdb.py [PORT]   (default 8642)
import base64, html, json, os, re, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote_plus, urlsplit

CATALOGUE = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "catalogue.json"), encoding="utf-8"))
BY_ID = {movie["id"]: movie for movie in CATALOGUE}
# Blank grey 95x140 placeholder covers, one for each image type that a cover URL may name.
COVERS = {
	"jpg": ("image/jpeg", base64.b64decode("/9j/4AAQSkZJRgABAQAAAQABAAD/2wBDAAMCAgICAgMCAgIDAwMDBAYEBAQEBAgGBgUGCQgKCgkICQkKDA8MCgsOCwkJDRENDg8QEBEQCgwSExIQEw8QEBD/wAALCACMAF8BAREA/8QAFAABAAAAAAAAAAAAAAAAAAAAAP/EABQQAQAAAAAAAAAAAAAAAAAAAAD/2gAIAQEAAD8AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA/9k=")),
	"gif": ("image/gif", base64.b64decode("R0lGODlhXwCMAPAAAICAgAAAACH5BAAAAAAALAAAAABfAIwAAAKJhI+py+0Po5y02ouz3rz7D4biSJbmiabqyrbuC8fyTNf2jef6zvf+DwwKh8Si8YhMKpfMpvMJjUqn1Kr1is1qt9yu9wsOi8fksvmMTqvX7Lb7DY/L5/S6/Y7P6/f8vv8PGCg4SFhoeIiYqLjI2Oj4CBkpOUlZaXmJmam5ydnp+QkaKjpKWmpaVgAAOw==")),
	"png": ("image/png", base64.b64decode("iVBORw0KGgoAAAANSUhEUgAAAF8AAACMCAAAAAA/jSqoAAAASklEQVRo3u3MMQEAAAgDIDX5optiHwRgM1XX7f1+v9/v9/v9fr/f7/f7/X6/3+/3+/1+v9/v9/v9fr/f7/f7/X6/3+/3+/1+f9EDLTkBmP9TkkgAAAAASUVORK5CYII=")),
}
e = lambda text: html.escape(text, False)


def find_page(query):
	matches = [m for m in CATALOGUE if query.lower() in m["title"].lower()]
	exact = [m for m in matches if m["title"].lower() == query.lower()]
	if len(exact) == 1:
		return title_page(exact[0])
	items = "".join('<li><a href="/title/tt%s/">%s</a> (%s)</li>' % (m["id"], e(m["title"]), m["year"]) for m in matches)
	body = "<p><b>Titles</b> (Displaying %d Results)</p><ol>%s</ol>" % (len(matches), items) if matches else "<p>No Matches.</p>"
	return "<html>\n<head>\n<title>IMDb  Search</title>\n</head>\n<body>\n<h1>IMDb Search</h1>\n%s\n</body>\n</html>\n" % body


def links(section, names):
	return " | ".join('<a href="/Sections/%s/%s/">%s</a>' % (section, e(n), e(n)) for n in names)


def title_page(m):
	tt = "tt" + m["id"]
	cast = "".join('<tr><td class="nm"><a href="/name/%d/">%s</a></td></tr>' % (i, e(a)) for i, a in enumerate(m["actors"]))
	return "\n".join([
		"<html>", "<head>", "<title>%s (%s)</title>" % (e(m["title"]), m["year"]),
		'<link rel="canonical" href="http://www.imdb.com/title/%s/" />' % tt, "</head>", "<body>",
		'<div id="tn15title"><h1>%s <span>(<a href="/year/%s/">%s</a>)</span></h1></div>' % (e(m["title"]), m["year"], m["year"]),
		'<div class="photo"><a name="poster" href="/media/%s/"><img border="0" alt="%s Poster" src="http://www.imdb.com/images/M/%s.jpg" height="140" width="95"></a></div>' % (tt, e(m["title"]), tt),
		'<div class="info"><h5>Director:</h5><a href="/name/director/">%s</a><br/><a class="tn15more" href="/title/%s/fullcredits">more &raquo;</a></div>' % (e(m["director"]), tt),
		'<div class="info"><h5>Genre:</h5>%s<a class="tn15more" href="/title/%s/keywords">(more)</a></div>' % (links("Genres", m["genre"]), tt),
		'<div class="info"><h5>Plot:</h5>%s<a class="tn15more" href="/title/%s/plotsummary">(more)</a></div>' % (e(m["shortplot"]), tt),
		'<div class="starbar"><b>%s/10</b></div>' % m["rating"],
		'<table class="cast">%s</table>' % cast,
		'<div class="info"><h5>Runtime:</h5>%s</div>' % m["runtime"],
		'<div class="info"><h5>Country:</h5>%s</div>' % links("Countries", m["country"]),
		'<div class="info"><h5>Language:</h5>%s</div>' % links("Languages", m["language"]),
		"</body>", "</html>", ""])


def plot_page(m):
	return ("<html>\n<head>\n<title>%s (%s) - Plot summary</title>\n</head>\n<body>\n<h1>Plot Summary</h1>\n"
		'<p class="plotpar">%s<i>Written by <a href="/name/writer/">a user</a></i></p>\n</body>\n</html>\n') % (e(m["title"]), m["year"], e(m["plot"]))


class Handler(BaseHTTPRequestHandler):
	def do_GET(self):
		url = urlsplit(self.path)
		if url.hostname not in (None, "www.imdb.com", "imdb.com"):
			return self.answer(404, "text/plain", b"Not found")
		page = None
		if url.path == "/find":
			params = dict(p.split("=", 1) for p in re.split("[;&]", url.query) if "=" in p)
			page = find_page(unquote_plus(params.get("q", "")).strip())
		match = re.fullmatch(r"/title/tt(\d+)/(plotsummary)?", url.path)
		if match and match.group(1) in BY_ID:
			page = (plot_page if match.group(2) else title_page)(BY_ID[match.group(1)])
		match = re.fullmatch(r"/images/M/tt(\d+)\.(jpg|gif|png)", url.path)
		if match and match.group(1) in BY_ID:
			return self.answer(200, *COVERS[match.group(2)])
		if page is None:
			return self.answer(404, "text/plain", b"Not found")
		self.answer(200, "text/html; charset=utf-8", page.encode("utf-8"))

	def answer(self, status, kind, body):
		self.send_response(status)
		self.send_header("Content-Type", kind)
		self.send_header("Content-Length", str(len(body)))
		self.end_headers()
		self.wfile.write(body)

	def log_message(self, format, *args):
		sys.stderr.write("imdb stand-in: %s\n" % (format % args))


if __name__ == "__main__":
	port = int(sys.argv[1]) if len(sys.argv) > 1 else 8642
	ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
