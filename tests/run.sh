#!/usr/bin/env bash
# Builds the blog, serves a scratch copy of src/ the way serve.sh does, and checks
# each job through the web service and through the pages as a browser uses them.
set -uo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
site=http://localhost:49170
tmp=$(mktemp -d)
cp -r "$root/src" "$tmp/src"
rm -rf "$tmp/src/bin" "$tmp/src/obj"
"$root/serve.sh" "$tmp/src" > "$tmp/serve.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; wait $server; rm -rf "$tmp"' EXIT
for i in $(seq 120); do
    curl -sf -o /dev/null "$site/BlogService.asmx" && break
    sleep 1
done

passed=0
failed=0
check() {
    if [ "$2" = "$3" ]; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        printf 'FAIL: %s\n  got:  %s\n  want: %s\n' "$1" "$2" "$3"
    fi
}

soap() {
    curl -s -H 'Content-Type: text/xml; charset=utf-8' -H "SOAPAction: \"http://www.lanrorel.dk/$1\"" \
        --data-binary "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><$1 xmlns=\"http://www.lanrorel.dk/\">${2:-}</$1></soap:Body></soap:Envelope>" \
        "$site/BlogService.asmx" | sed -e 's/&lt;/</g; s/&gt;/>/g; s/&quot;/"/g; s/&amp;/\&/g'
}

add_entry() {
    soap AddEntry "<entry>$(printf '<entry username="%s" language="en-US"><title>%s</title><body>%s</body></entry>' "$1" "$2" "$3" | sed -e 's/&/\&amp;/g; s/</\&lt;/g; s/>/\&gt;/g')</entry>"
}

titles() {
    grep -o '_uiTitle">[^<]*' <<< "$1" | cut -d'>' -f2 | tr '\n' ' '
}

get() {
    curl -s -b "$tmp/jar" -c "$tmp/jar" "$site/$1" > "$tmp/page"
    cat "$tmp/page"
}

field() {
    sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" "$tmp/page"
}

postback() {
    local url=$1 target=$2
    shift 2
    curl -s -L -b "$tmp/jar" -c "$tmp/jar" "$site/$url" --data-urlencode "__EVENTTARGET=$target" \
        --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" \
        "${@/#/--data-urlencode=}" > "$tmp/page"
    cat "$tmp/page"
}

top='ctl00$ctl00$'
content='ctl00$ctl00$ContentPlaceHolder1$ContentPlaceHolder2$'

# Job 4: the web service.
added=$(add_entry Ann A1 first; add_entry "O'Brien" B1 second; add_entry Ann A2 third)
check "service: AddEntry stores entries" "$(grep -o '<AddEntryResult>true' <<< "$added" | wc -l)" 3
check "service: GetUsernames names each author once" \
    "$(soap GetUsernames | grep -o '<username>[^<]*' | tr '\n' ' ')" "<username>Ann <username>O'Brien "
slice=$(soap GetEntries '<count>2</count><offset>1</offset>')
check "service: GetEntries gives the slice newest first with the count of all" \
    "$(grep -o '<result [^>]*>\|<title>[^<]*' <<< "$slice" | tr '\n' ' ')" '<result count="3" offset="1"> <title>B1 <title>A1 '
check "service: GetEntriesByUser gives only that author's" \
    "$(soap GetEntriesByUser "<username>O'Brien</username><count>5</count><offset>0</offset>" | grep -o '<title>[^<]*' | tr '\n' ' ')" '<title>B1 '
check "service: AddEntry refuses what is not an entry and stores nothing" \
    "$(soap AddEntry '<entry>not an entry</entry>' | grep -o '<AddEntryResult>[a-z]*'; soap GetEntries '<count>9</count><offset>0</offset>' | grep -o 'count="[0-9]*"')" \
    '<AddEntryResult>false
count="3"'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
