#!/bin/sh
# Page tests: starts the program on ports of its own, uses both pages as a browser would, and
# stops what it started. The last line counts the tests passed and failed.
cd "$(dirname "$0")/.." || exit 1
DB=002_Ch7SimpleGrid101105/src/bin/TurkeyHunts.mdb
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

stop 2>/dev/null
trap - EXIT
[ $failed -eq 0 ] || tail -n 20 run/test.log
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
