#!/bin/sh
# Page tests: starts the program on ports of its own, uses both pages as a browser would, and
# stops what it started. The last line counts the tests passed and failed.
cd "$(dirname "$0")/.." || exit 1
DB=Ch7SimpleGrid_10_11_05/bin/TurkeyHunts.mdb
URL=http://127.0.0.1:8181
# The C locale gives the invariant culture, in which the pages write a date as below.
DATE="strftime('%m/%d/%Y %H:%M:%S', HuntDate)"
passed=0
failed=0

mkdir -p run
LC_ALL=C setsid make --no-print-directory run PORT=8181 FCGI_PORT=9181 > run/test.log 2>&1 &
server=$!
stop() {
    kill -TERM -$server 2>/dev/null
    wait $server 2>/dev/null
}
trap stop EXIT
for i in $(seq 60); do
    curl -sf -o /dev/null $URL/HuntFinder.aspx && break
    sleep 1
done

# Every hunt in the database as the row a grid shows it in, in the table's order.
rows() {
    sqlite3 -separator '</td><td>' $DB "SELECT Host, $DATE, State, TurkeyType FROM Hunts" | sed 's|.*|<td>&</td>|'
}
# A page's grid rows, less the header.
grid() {
    sed -n 's/^[[:space:]]*\(<td>.*\)$/\1/p' "$1" | sed 1d
}
# The dropdown's options, whose lines end in a carriage return.
options() {
    tr -d '\r' < "$1" | sed -n 's/^[[:space:]]*<option[^>]*>\(.*\)<\/option>$/\1/p'
}
# The value of a page's hidden form field.
field() {
    sed -n "s/.*name=\"$2\" id=\"$2\" value=\"\([^\"]*\)\".*/\1/p" "$1"
}
check() {
    if [ "$2" = "$3" ]; then
        passed=$((passed + 1))
        echo "ok: $1"
    else
        failed=$((failed + 1))
        printf 'FAILED: %s\nexpected:\n%s\ngot:\n%s\n' "$1" "$2" "$3"
    fi
}

curl -s $URL/HuntFinder.aspx > run/hunts.html
check "HuntFinder.aspx lists every hunt" "$(rows)" "$(grid run/hunts.html)"

curl -s $URL/WebForm1.aspx > run/dates.html
check "WebForm1.aspx offers the date of every hunt" "$(sqlite3 $DB "SELECT $DATE FROM Hunts")" "$(options run/dates.html)"

# Not the first date, which is selected already, and one with two hunts in TurkeyHunts.sql.
picked='04/09/2005 00:00:00'
curl -s $URL/WebForm1.aspx -d __EVENTTARGET=ddlHuntDates -d __EVENTARGUMENT= \
    --data-urlencode "__VIEWSTATE=$(field run/dates.html __VIEWSTATE)" \
    --data-urlencode "__EVENTVALIDATION=$(field run/dates.html __EVENTVALIDATION)" \
    --data-urlencode "ddlHuntDates=$picked" > run/picked.html
hunts=$(rows | grep -F "<td>$picked</td>")
check "picking a date lists that date's hunts" "$hunts" "$(grid run/picked.html)"
check "the label shows the state of the first of them" \
    "$(echo "$hunts" | head -n 1 | sed 's|.*<td>\([^<]*\)</td><td>[^<]*</td>$|\1|')" \
    "$(sed -n 's|.*<span id="lblStateCode">\(.*\)</span>.*|\1|p' run/picked.html)"
check "the dropdown keeps every date, the picked one selected" "$(options run/dates.html)
$picked" "$(options run/picked.html)
$(sed -n 's/.*<option selected="selected" value="\([^"]*\)".*/\1/p' run/picked.html)"

stop 2>/dev/null
trap - EXIT
[ $failed -eq 0 ] || tail -n 20 run/test.log
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
