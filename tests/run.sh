#!/usr/bin/env bash
# The site's tests: serve.sh builds and serves the site on free loopback ports, each page is
# requested with curl as a browser would, then the servers are stopped.
cd "$(dirname "$0")/.."
free() { ! (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; }
PORT=18080
while ! free $PORT || ! free $((PORT + 1000)); do PORT=$((PORT + 1)); done
LOG=$(mktemp)
PORT=$PORT ./serve.sh > "$LOG" 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null; wait; rm -f "$LOG"' EXIT
SITE=http://127.0.0.1:$PORT
for i in $(seq 300); do
    [ "$(curl -s -o /dev/null -w '%{http_code}' $SITE/PlainGridPage.aspx)" = 200 ] && break
    kill -0 $SERVER 2>/dev/null || break
    sleep 1
done

IE="Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)"
NETSCAPE="Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.0.2) Gecko/20030208 Netscape/7.02"
FIREFOX="Mozilla/5.0 (X11; Linux x86_64; rv:128.0) Gecko/20100101 Firefox/128.0"
passed=0 failed=0
get() { page=$(curl -s -A "${2:-curl}" "$SITE/$1"); }
has() { grep -q -- "$1" <<< "$page"; }
count() { grep -o -- "$1" <<< "$page" | wc -l; }
check() {
    if eval "$2"; then passed=$((passed + 1)); echo "ok   $1"
    else failed=$((failed + 1)); echo "FAIL $1"; fi
}
# The 10th and 11th customers of webdb/Nwind.mdb
TENTH="Juniper Garden Centre" ELEVENTH="Kestrel Outfitters"

get PlainGridPage.aspx
check "PlainGridPage shows the header and the first 10 customers (CreateDataSet)" \
    '[ $(count "<tr") = 11 ] && has "<td>CompanyName</td>" && has "$TENTH" && ! has "$ELEVENTH"'

get CustomersGridPage.aspx
check "CustomersGridPage: a row turns Pink under the mouse and back to its own colour after" \
    '[ $(count "backgroundColor=&#39;Pink") = 10 ] &&
     [ $(count "LightGoldenrodYellow&#39;\" style=\"background-color:LightGoldenrodYellow;") = 5 ] &&
     [ $(count "PaleGoldenrod&#39;\" style=\"background-color:PaleGoldenrod;") = 5 ]'
check "CustomersGridPage: items are LightGoldenrodYellow, alternating items PaleGoldenrod" \
    'grep -A1 "LightGoldenrodYellow;" <<< "$page" | grep -q ANCHO && grep -A1 "PaleGoldenrod;" <<< "$page" | grep -q BLUEF'

get IeHoverGridPage.aspx
check "IeHoverGridPage sets class over on the row under the mouse, and styles it" \
    '[ $(count "onmouseover=\"this.className=&#39;over&#39;;\" onmouseout=\"this.className=&#39;&#39;;\"") = 10 ] && has "\.over {"'

get BrowserStyledGridPage.aspx "$IE"
check "BrowserStyledGridPage for IE: dg3IE.css and the hover handler" \
    'has "href=\"dg3IE.css\"" && [ $(count "this.className=&#39;over&#39;") = 10 ] &&
     get dg3IE.css && has "tr.over"'
get BrowserStyledGridPage.aspx "$NETSCAPE"
check "BrowserStyledGridPage for Netscape: dg3Firefox.css and no handler" \
    'has "href=\"dg3Firefox.css\"" && ! has onmouseover && has "$TENTH" && get dg3Firefox.css && has "tr:hover"'
get BrowserStyledGridPage.aspx "$FIREFOX"
check "BrowserStyledGridPage for another browser: no stylesheet and no handler" \
    'has "<link id=\"dg3Style\"" && ! has "href=" && ! has onmouseover && has "$TENTH"'

get CustomersDataListPage.aspx
check "CustomersDataListPage shows the first 9 customers (CreateDataReader)" \
    '[ $(count "<tr") = 9 ] && has "<b>Ivory Keys Music</b>" && has "(Sam Okafor)" && ! has "$TENTH"'

get CustomersRepeaterPage.aspx
check "CustomersRepeaterPage shows the first 10 customers in a table (CreateDataReader)" \
    '[ $(count "<tr>") = 11 ] && has "<td>JUNIP</td>" && has "$TENTH" && ! has "$ELEVENTH" && has "</table>"'

get CustomersGridPage.aspx
viewstate=$(sed -n 's/.*id="__VIEWSTATE" value="\([^"]*\)".*/\1/p' <<< "$page")
page=$(curl -s --data-urlencode "__VIEWSTATE=$viewstate" $SITE/CustomersGridPage.aspx)
check "a postback shows the grid again from view state, with its hover handlers" \
    'has "$TENTH" && [ $(count "backgroundColor=&#39;Pink") = 10 ] &&
     page=$(curl -s -d "__VIEWSTATE=" $SITE/CustomersGridPage.aspx) && ! has "$TENTH"'

[ $failed = 0 ] || cat "$LOG"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
