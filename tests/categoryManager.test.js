// Drives the started site (start.sh) in Debian's Chromium, as a user would.
const { test, before, after, beforeEach, afterEach } = require('node:test');
const assert = require('node:assert');
const { execFileSync } = require('node:child_process');
const { chromium } = require('playwright-core');

const url = 'http://127.0.0.1:8080/CategoryManager/Index';
const sql = (query) => execFileSync('mysql', ['-N', 'manage', '-e', query], { encoding: 'utf8' });
const rows = () => page.$$eval('#tblist tbody tr', (trs) =>
    trs.map((tr) => Array.from(tr.querySelectorAll('td'), (td) => td.textContent.trim()).slice(1)));
let browser, page;

before(async () => {
    browser = await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--no-sandbox', '--disable-gpu', '--disable-background-networking', '--disable-component-update',
            '--disable-sync', '--no-first-run'],
    });
});
after(() => browser.close());
beforeEach(async () => {
    sql('DELETE FROM Category');
    page = await browser.newPage();
});
afterEach(() => page.close());

test('the page lists the stored categories in SortNo order', async () => {
    sql("INSERT INTO Category (Name, SortNo) VALUES ('乙类', 2), ('丙类', 3), ('甲类', 1)");
    await page.goto(url);
    assert.deepStrictEqual(await rows(), [['甲类', '1'], ['乙类', '2'], ['丙类', '3']]);
});
