set -e
dotnet run --urls http://127.0.0.1:5080 & pid=$!
trap 'kill $pid' EXIT
u=http://127.0.0.1:5080/api/multi-tenancy/tenants
until curl -s $u/GetPaged >/dev/null; do kill -0 $pid; sleep 1; done
a=$(curl -sf --json '{"name":"beta"}' $u/Create | jq -r .id)
curl -sf --json '{"name":"alpha"}' $u/Create | grep -q alpha
curl -sf "$u/Get?Id=$a" | grep -q beta
curl -sf -X PUT --json "{\"id\":\"$a\",\"name\":\"gamma\"}" $u/Update | grep -q gamma
curl -sf "$u/GetPaged?MaxResultCount=1" | jq -e '.totalCount==2 and [.items[].name]==["alpha"]'
curl -s -w %{http_code} --json '{"name":""}' $u/Create | grep -q 400
curl -sf -X DELETE "$u/Delete?Id=$a"
curl -sf "$u/Get?Id=$a" && exit 1
echo passed
